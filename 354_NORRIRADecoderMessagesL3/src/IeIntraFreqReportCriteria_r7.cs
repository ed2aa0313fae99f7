namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using System.Workflow.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqReportCriteria_r7
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class _choice_2_CHOICE_ALT { public const byte intraFreqReportingCriteria = 0, periodicalReportingCriteria = 1, noReporting = 2; }
        public byte _choice_2 { get; internal set; }
        public IeIntraFreqReportingCriteria_r7 OptionalintraFreqReportingCriteria { get; internal set; }
        public IePeriodicalWithReportingCellStatus OptionalperiodicalReportingCriteria { get; internal set; }
        public IeReportingCellStatusOpt OptionalnoReporting { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case 0:
                    IeIntraFreqReportingCriteria_r7 tempItem1 = new IeIntraFreqReportingCriteria_r7();
                    tempItem1.Decode(frame, cursor, context);
                    this.OptionalintraFreqReportingCriteria = tempItem1;
                    break;

                case 1:
                    IePeriodicalWithReportingCellStatus tempItem2 = new IePeriodicalWithReportingCellStatus();
                    tempItem2.Decode(frame, cursor, context);
                    this.OptionalperiodicalReportingCriteria = tempItem2;
                    break;

                case 2:
                    IeReportingCellStatusOpt tempItem3 = new IeReportingCellStatusOpt();
                    tempItem3.Decode(frame, cursor, context);
                    this.OptionalnoReporting = tempItem3;
                    break;
            }
        }
    }
}
