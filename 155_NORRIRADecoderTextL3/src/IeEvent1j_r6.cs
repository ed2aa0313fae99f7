namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEvent1j_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent1j_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            string s0 = string.Empty;
            s0 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.ReplacementActivationThresholdTable.Lookup(ie.replacementActivationThreshold));
            formatData.AddField("replacementActivationThreshold", s0);
            string s1 = string.Empty;
            s1 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.ReportingAmountTable.Lookup(ie.reportingAmount));
            formatData.AddField("reportingAmount", s1);
            string s2 = string.Empty;
            s2 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.ReportingIntervalTable.Lookup(ie.reportingInterval));
            formatData.AddField("reportingInterval", s2);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent1j_r6 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEvent1j_r6 ie)
        {
            return "Event1j_r6";
        }
    }
}
