namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_CELL_ID
    {
        public static void FormatIE(this Messages.IeT_CELL_ID ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("cellId", ie.cellId);
        }

        public static string GetValueText(this Messages.IeT_CELL_ID ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeT_CELL_ID ie)
        {
            return "IeT_CELL_ID";
        }
    }
}
