namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRP_SMMA
    {
        public static void FormatIE(this Messages.L3.IeRP_SMMA ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this Messages.L3.IeRP_SMMA ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeRP_SMMA ie)
        {
            return "RP-SMMA";
        }
    }
}
