namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFileAttributesStructure
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeFileAttributesStructure ie,
                                    FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Attributes", ie.Attributes);
            formatData.AddField("BufferingOption", ie.BufferingOption);
            formatData.AddField("CleanupOption", ie.CleanupOption);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeFileAttributesStructure ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeFileAttributesStructure ie)
        {
            return "FileAttributesStructure";
        }
    }
}
