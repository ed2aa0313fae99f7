namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRcidType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeRcidType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RCID", string.Format("{0} ({1})", ie.RCID, Tables.RCID_ENUMTable.Lookup(ie.RCID)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeRcidType ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeRcidType ie)
        {
            return "IeRcidType";
        }

    }

}
