namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;

    #pragma warning disable 162

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRelease_CCCH_r3_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_CCCH_r3_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("u-RNTI", IeU_RNTI.GetValueText(ie.u_RNTI));
            IeU_RNTI.FormatIE(ie.u_RNTI, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("rrcConnectionRelease", IeRRCConnectionRelease_r3_IEs.GetValueText(ie.rrcConnectionRelease));
            IeRRCConnectionRelease_r3_IEs.FormatIE(ie.rrcConnectionRelease, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_CCCH_r3_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_CCCH_r3_IEs ie)
        {
            return "RRCConnectionRelease_CCCH_r3_IEs";
        }
    }

    #pragma warning restore 162
}
