namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RX_TX_TimeDifferenceType2
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_TimeDifferenceType2 ie,
            FormatData formatData,
            TextDecoderContext context)
        {
        }

        public static string GetValueText(
            this NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_TimeDifferenceType2 ie)
        {
            string valueText = string.Empty;
                    valueText = string.Format("{0}", ie.UE_RX_TX_TimeDifferenceType2);

            return valueText;
        }

        public static string GetName(
            this NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_TimeDifferenceType2 ie)
        {
            return "UE_RX_TX_TimeDifferenceType2";
        }
    }
}
