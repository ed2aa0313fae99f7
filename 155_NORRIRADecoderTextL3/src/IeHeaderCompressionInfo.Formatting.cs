namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHeaderCompressionInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHeaderCompressionInfo ie, FormatData formatData, TextDecoderContext context)
        {
formatData.BeginIE("algorithmSpecificInfo", IeAlgorithmSpecificInfo.GetValueText(ie.algorithmSpecificInfo));
NORRIRA.Decoder.Text.L3.IeAlgorithmSpecificInfo.FormatIE(ie.algorithmSpecificInfo, formatData, context);
formatData.EndIE();

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHeaderCompressionInfo ie)
        {
            
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHeaderCompressionInfo ie)
        {
            return "HeaderCompressionInfo";
        }
    }

} // end of namespace NORRIRA.Decoder.Text.L3
