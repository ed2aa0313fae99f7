using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePeriodicalWithReportingCellStatus_r10
    {
        public static void FormatIE(this Decoder.Messages.L3.IePeriodicalWithReportingCellStatus_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("periodicalReportingCriteria", IePeriodicalReportingCriteria.GetValueText(ie.periodicalReportingCriteria));
            IePeriodicalReportingCriteria.FormatIE(ie.periodicalReportingCriteria, formatData, context);
            formatData.EndIE();
            if (ie.OptionalreportingCellStatus != null)
            {
                formatData.BeginIE("reportingCellStatus", IeReportingCellStatus_r10.GetValueText(ie.OptionalreportingCellStatus));
                IeReportingCellStatus_r10.FormatIE(ie.OptionalreportingCellStatus, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Decoder.Messages.L3.IePeriodicalWithReportingCellStatus_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IePeriodicalWithReportingCellStatus_r10 ie)
        {
            return "PeriodicalWithReportingCellStatus_r10";
        }
    }
}
