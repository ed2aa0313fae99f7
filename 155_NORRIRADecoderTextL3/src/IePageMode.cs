namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePageMode
    {
        #region Static Public Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePageMode ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Page Mode", $"({ie.PageMode}) {PageModeTable.Lookup(ie.PageMode)}");
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePageMode ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePageMode ie)
        {
            return "Page Mode";
        }

        #endregion
    }
}
