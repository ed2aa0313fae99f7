namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Resources;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePeriodicalWithReportingCellStatus
    {
        public static void FormatIE(this Messages.L3.IePeriodicalWithReportingCellStatus ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("periodicalReportingCriteria", IePeriodicalReportingCriteria.GetValueText(ie.periodicalReportingCriteria));
            IePeriodicalReportingCriteria.FormatIE(ie.periodicalReportingCriteria, formatData, context);
            formatData.EndIE();
            if (ie.OptionalreportingCellStatus != null)
            {
                formatData.BeginIE("reportingCellStatus", IeReportingCellStatus.GetValueText(ie.OptionalreportingCellStatus));
                IeReportingCellStatus.FormatIE(ie.OptionalreportingCellStatus, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IePeriodicalWithReportingCellStatus ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IePeriodicalWithReportingCellStatus ie)
        {
            return "PeriodicalWithReportingCellStatus";
        }
    }
}
