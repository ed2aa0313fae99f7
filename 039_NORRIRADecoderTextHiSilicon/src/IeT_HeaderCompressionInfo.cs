namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_HeaderCompressionInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeT_HeaderCompressionInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(NORRIRA.Decoder.Text.HiSilicon.IeT_AlgorithmSpecificInfo.GetName(ie.algorithmSpecificInfo), NORRIRA.Decoder.Text.HiSilicon.IeT_AlgorithmSpecificInfo.GetValueText(ie.algorithmSpecificInfo));
            NORRIRA.Decoder.Text.HiSilicon.IeT_AlgorithmSpecificInfo.FormatIE(ie.algorithmSpecificInfo, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeT_HeaderCompressionInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeT_HeaderCompressionInfo ie)
        {
            return "Ie T Header Compression Info";
        }
    }
}
