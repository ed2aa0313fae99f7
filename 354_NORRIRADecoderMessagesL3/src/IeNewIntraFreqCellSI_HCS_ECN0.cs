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
  public class IeNewIntraFreqCellSI_HCS_ECN0
  {
    /* default value for optional bitmap */
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

    /* optional element Optional, decoded sequence ie, intraFreqCellID */
    public IeIntraFreqCellID OptionalintraFreqCellID { get; internal set; }

    /* decoded sequence ie, cellInfo */
    public IeCellInfoSI_HCS_ECN0 cellInfo { get; internal set; }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      var __optionalBitmap = new IeAsn1OptionalBitmap();
      __optionalBitmap.Decode(frame, cursor, context, 1);
      BitmapOfOptionalFlags = __optionalBitmap;
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
        var intraFreqCellID = new IeIntraFreqCellID();
        intraFreqCellID.Decode(frame, cursor, context);
        OptionalintraFreqCellID = intraFreqCellID;
      }
      var cellInfo = new IeCellInfoSI_HCS_ECN0();
      cellInfo.Decode(frame, cursor, context);
      this.cellInfo = cellInfo;
    }
  }
}
