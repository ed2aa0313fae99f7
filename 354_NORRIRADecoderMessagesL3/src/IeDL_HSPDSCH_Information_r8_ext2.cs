using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>
  /// Message Part Name : DL-HSPDSCH-Information-r8-ext2
  /// ASN1 Type : SEQUENCE
  /// Extensible: FALSE
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeDL_HSPDSCH_Information_r8_ext2
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeHS_SCCH_Info_r8_ext Optionalhs_scch_Info { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeAsn1OptionalBitmap localBitmapOfOptionalFlags;
      localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      localBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
      BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        IeHS_SCCH_Info_r8_ext localhs_scch_Info;
        localhs_scch_Info = new IeHS_SCCH_Info_r8_ext();
        localhs_scch_Info.Decode(frame, cursor, context);
        Optionalhs_scch_Info = localhs_scch_Info;
      }
    }
  }
}
