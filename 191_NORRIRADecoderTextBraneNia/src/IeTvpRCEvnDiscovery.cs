namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.BraneNia.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpRCEvnDiscovery
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRCEvnDiscovery ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("type", string.Format("{0} ({1})", ie.type, TvpEventDiscoveryTypeTable.Lookup(ie.type)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRCEvnDiscovery ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRCEvnDiscovery ie)
        {
            return "rcDiscoveryResult";
        }
    }
}
