namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRSRQ_Range
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRSRQ_Range ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRSRQ_Range ie)
        {
            string valuetext = string.Empty;
            valuetext = string.Format("{0}", ie.RSRQ_Range);
            return valuetext;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRSRQ_Range ie)
        {
            return "rsrq-Range";
        }
    }
}
