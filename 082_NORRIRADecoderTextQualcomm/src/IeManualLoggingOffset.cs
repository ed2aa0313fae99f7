namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeManualLoggingOffset
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeManualLoggingOffset ie,
                                    FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("LogCodeOffset", ie.LogCodeOffset);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeManualLoggingOffset ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeManualLoggingOffset ie)
        {
            return "ManualLoggingOffset";
        }
    }
}
