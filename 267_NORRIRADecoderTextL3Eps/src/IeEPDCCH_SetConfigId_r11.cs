namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEPDCCH_SetConfigId_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeEPDCCH_SetConfigId_r11 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeEPDCCH_SetConfigId_r11 ie)
        {
            string valuetext = string.Empty;
            valuetext = string.Format("{0}", ie.EPDCCH_SetConfigId_r11);
            return valuetext;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeEPDCCH_SetConfigId_r11 ie)
        {
            return "epdcch_SetConfigId_r11";
        }
    }
}
