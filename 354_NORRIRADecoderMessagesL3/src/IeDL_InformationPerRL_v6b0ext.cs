using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>
  /// Message Part Name : DL-InformationPerRL-v6b0ext
  /// ASN1 Type : SEQUENCE
  /// Extensible: FALSE
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeDL_InformationPerRL_v6b0ext
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public STTDIndication? OptionalsttdIndication { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeAsn1OptionalBitmap localBitmapOfOptionalFlags;
      localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      localBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
      BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        int localsttdIndication;
        localsttdIndication = 0;
        OptionalsttdIndication = (STTDIndication)localsttdIndication;
      }
    }
  }
}
