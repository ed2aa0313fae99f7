namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGeranCarrierFrequency
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeGeranCarrierFrequency ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Arfcn", ie.Arfcn);
            string tempValue = string.Empty;
            tempValue = string.Format("{0}", ie.Band);
            formatData.AddField("Band", tempValue);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeGeranCarrierFrequency ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeGeranCarrierFrequency ie)
        {
            return "Ie Geran Carrier Frequency";
        }
    }
}
