namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAfcReportInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeAfcReportInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SFN", (ie.Sfn));
            formatData.AddField("subFn", (ie.SubFn));
            formatData.AddField("period", (ie.Period));
            formatData.AddField("curFoAdj", (ie.CurFoAdj));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeAfcReportInformation ie)
        {
            // Converts an IE value to its human-friendly textual representation.
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeAfcReportInformation ie)
        {
            // Returns the standardized name of the IE.
            return "IE_AFC_REPORT_INFORMATION";
        }
    }
}
