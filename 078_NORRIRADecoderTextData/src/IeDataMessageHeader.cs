using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDataMessageHeader
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Data.IeDataMessageHeader ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("HeaderVersion", ie.HeaderVersion);
            if (ie.OptionalReportType != null)
            {
                string formattedValue = string.Empty;
                formattedValue = string.Format("{0}", ie.OptionalReportType);
                // ReportType
                formatData.AddField("ReportType", formattedValue);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeDataMessageHeader ie)
        {
            string valueText = string.Empty;
            return valueText;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeDataMessageHeader ie)
        {
            return "DataMessageHeader";
        }
    }
}
