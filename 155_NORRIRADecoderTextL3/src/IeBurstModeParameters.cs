namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBurstModeParameters
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeBurstModeParameters ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("burstStart", ie.burstStart);

            formatData.AddField("burstLength", ie.burstLength);

            formatData.AddField("burstFreq", ie.burstFreq);
        }

        public static string GetValueText(
            this NORRIRA.Decoder.Messages.L3.IeBurstModeParameters ie)
        {
            return string.Empty;
        }

        public static string GetName(
            this NORRIRA.Decoder.Messages.L3.IeBurstModeParameters ie)
        {
            return "BurstModeParameters";
        }
    }
}
