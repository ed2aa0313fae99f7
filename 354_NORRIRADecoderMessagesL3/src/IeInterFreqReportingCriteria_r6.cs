using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeInterFreqReportingCriteria_r6
  {
    /* default value for optional bitmap */
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

    /* optional element Optional, decoded sequence ie, interFreqEventList */
    public IeInterFreqEventList_r6 OptionalinterFreqEventList { get; internal set; }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      var __optionalBitmap = new IeAsn1OptionalBitmap();
      __optionalBitmap.Decode(frame, cursor, context, 1);
      BitmapOfOptionalFlags = __optionalBitmap;
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
        var interFreqEventList = new IeInterFreqEventList_r6();
        interFreqEventList.Decode(frame, cursor, context);
        OptionalinterFreqEventList = interFreqEventList;
      }
    }
  }
}
