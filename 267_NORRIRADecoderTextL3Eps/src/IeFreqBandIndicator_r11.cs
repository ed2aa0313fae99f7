namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFreqBandIndicator_r11
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3Eps.IeFreqBandIndicator_r11 ie,
            FormatData formatData,
            TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeFreqBandIndicator_r11 ie)
        {
            string retVal = string.Empty;
            retVal = string.Format("{0}", ie.FreqBandIndicator_r11);
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeFreqBandIndicator_r11 ie)
        {
            return "FreqBandIndicator_r11";
        }
    }
}
