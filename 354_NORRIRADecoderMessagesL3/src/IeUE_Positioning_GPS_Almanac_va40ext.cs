using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>
  /// Message Part Name : UE-Positioning-GPS-Almanac-va40ext
  /// ASN1 Type : SEQUENCE
  /// Extensible: TRUE
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeUE_Positioning_GPS_Almanac_va40ext
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public byte? Optionalcomplete_Almanac_Provided { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeAsn1OptionalBitmap localBitmapOfOptionalFlags;
      localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      localBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
      BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        Optionalcomplete_Almanac_Provided = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      }
    }
  }
}
