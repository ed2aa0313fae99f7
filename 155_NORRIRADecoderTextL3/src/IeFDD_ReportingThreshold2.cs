namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFDD_ReportingThreshold2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFDD_ReportingThreshold2 ie, FormatData formatData, TextDecoderContext context)
        {
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFDD_ReportingThreshold2 ie)
        {
            string text = string.Empty;
            text = string.Format("{0}", ie.value);
            return text;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFDD_ReportingThreshold2 ie)
        {
            return "FDD reporting threshold 2";
        }
    }
}
