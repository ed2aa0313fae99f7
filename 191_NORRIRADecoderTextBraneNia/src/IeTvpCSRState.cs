namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.BraneNia.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpCSRState
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpCSRState ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string hexCSRValue = string.Empty;

            hexCSRValue = string.Format("{0}", CSRStateTable.Lookup(ie.State));

            formatData.AddField("State", hexCSRValue);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpCSRState ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpCSRState ie)
        {
            return "csrState";
        }
    }
}
