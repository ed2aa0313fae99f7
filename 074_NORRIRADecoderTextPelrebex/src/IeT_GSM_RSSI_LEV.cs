namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_GSM_RSSI_LEV
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_GSM_RSSI_LEV ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("rssi_lev", ie.rssi_lev);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_GSM_RSSI_LEV ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_GSM_RSSI_LEV ie)
        {
            return "Ded norm meas result- rssi_lev";
        }
    }
}
