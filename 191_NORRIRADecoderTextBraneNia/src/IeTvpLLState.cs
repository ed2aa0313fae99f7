namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.BraneNia.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpLLState
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpLLState ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("state", string.Format("{0} ({1})", ie.State, TvpLLStateTypeTable.Lookup(ie.State)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpLLState ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpLLState ie)
        {
            return "llState";
        }
    }
}
