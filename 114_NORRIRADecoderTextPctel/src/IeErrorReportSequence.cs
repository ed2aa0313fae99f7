using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeErrorReportSequence
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeErrorReportSequence ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string unionIdText = string.Empty;
            if (ie.ErrorReports != null)
            {
                formatData.BeginArray("ErrorReports", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Pctel.IeErrorReportSequence.ErrorReportsElement item in ie.ErrorReports)
                {
                    formatData.BeginArrayItem(unionIdText);
                    formatData.BeginIE(IeI_ErrorReportEntry.GetName(item.ErrorReport), IeI_ErrorReportEntry.GetValueText(item.ErrorReport));
                    IeI_ErrorReportEntry.FormatIE(item.ErrorReport, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeErrorReportSequence ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeErrorReportSequence ie)
        {
            return "Error Report Sequence";
        }
    }
}
