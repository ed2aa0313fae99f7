namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWi_LCR
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeWi_LCR ie, FormatData formatData, TextDecoderContext context)
        {
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeWi_LCR ie)
        {
            string valueText = string.Empty;
            valueText = string.Format("{0}", ie.Wi_LCR);
            return valueText;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeWi_LCR ie)
        {
            return "Wi_LCR";
        }
    }
}
