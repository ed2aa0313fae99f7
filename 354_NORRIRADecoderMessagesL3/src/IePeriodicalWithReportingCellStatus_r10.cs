using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePeriodicalWithReportingCellStatus_r10
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IePeriodicalReportingCriteria periodicalReportingCriteria { get; internal set; }
        public IeReportingCellStatus_r10 OptionalreportingCellStatus { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode BitMap For Optional Flags
           IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
           bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
           BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            IePeriodicalReportingCriteria newperiodicalReportingCriteria = new IePeriodicalReportingCriteria();
            newperiodicalReportingCriteria.Decode(frame, cursor, context);
            periodicalReportingCriteria = newperiodicalReportingCriteria;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeReportingCellStatus_r10 newIeReportingCellStatus_r10 = new IeReportingCellStatus_r10();
                newIeReportingCellStatus_r10.Decode(frame, cursor, context);
                OptionalreportingCellStatus = newIeReportingCellStatus_r10;
            }
        }
    }
}
