namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRAT_BandInfo
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3Eps.IeInterRAT_BandInfo ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string st1 = string.Empty;
            if (ie.interRAT_NeedForGaps == 0)
            {
                st1 = "Not-Needed";
            }
            else
            {
                st1 = "Needed";
            }
            formatData.AddField("interRAT_NeedForGaps", st1);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeInterRAT_BandInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeInterRAT_BandInfo ie)
        {
            return "InterRAT_BandInfo";
        }
    }
}
