using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqReportCriteria_r9
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class _choice_2_CHOICE_ALT { public const byte intraFreqReportingCriteria = 0, periodicalReportingCriteria = 1, noReporting = 2; }
        #region Properties

        public byte _choice_2 { get; internal set; }

        public IeIntraFreqReportingCriteria_r9 OptionalintraFreqReportingCriteria { get; internal set; }

        public IePeriodicalWithReportingCellStatus OptionalperiodicalReportingCriteria { get; internal set; }

        public IeReportingCellStatusOpt OptionalnoReporting { get; internal set; }

        #endregion Properties
        #region Encoding/Decoding Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            switch (_choice_2)
            {
                case 0:
                    var tmpIntraFreqReportingCriteria_r9 = new IeIntraFreqReportingCriteria_r9();
                    tmpIntraFreqReportingCriteria_r9.Decode(frame, cursor, context);
                    OptionalintraFreqReportingCriteria = tmpIntraFreqReportingCriteria_r9;
                    return;
                case 1:
                    var tmpPeriodicalWithReportingCellStatus = new IePeriodicalWithReportingCellStatus();
                    tmpPeriodicalWithReportingCellStatus.Decode(frame, cursor, context);
                    OptionalperiodicalReportingCriteria = tmpPeriodicalWithReportingCellStatus;
                    return;
                case 2:
                    var tmpReportingCellStatusOpt = new IeReportingCellStatusOpt();
                    tmpReportingCellStatusOpt.Decode(frame, cursor, context);
                    OptionalnoReporting = tmpReportingCellStatusOpt;
                    return;
            }
        }

        #endregion Encoding/Decoding Methods
        #region Choice/Enumerations/Nested Classes
        #endregion Choice/Enumerations/Nested Classes
    }
}
