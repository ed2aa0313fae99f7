namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCP_Cause
    {
        public static void FormatIE(this Messages.L3.IeCP_Cause ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Cause value", string.Format("({0}) {1}", ie.causeValue, CP_CauseTable.Lookup(ie.causeValue)));
        }

        public static string GetValueText(this Messages.L3.IeCP_Cause ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeCP_Cause ie)
        {
            return "CP-Cause";
        }
    }
}
