namespace NORRIRA.Decoder.Text.LG
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Decoder.Text.Internal;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeWidebandCqiInformation
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeWidebandCqiInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(TextDecBinary.Translator("", 11738), (uint?)(ie.Rank1Cqi));
            formatData.AddField(TextDecBinary.Translator("", 65204), (uint?)(ie.Rank1Pmi));
            formatData.AddField(TextDecBinary.Translator("", 1964), (uint?)(ie.Rank2Carrier0Cqi));
            formatData.AddField(TextDecBinary.Translator("", 46358), (uint?)(ie.Rank2Carrier1Cqi));
            formatData.AddField(TextDecBinary.Translator("", 50755), (uint?)(ie.Rank2Pmi));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeWidebandCqiInformation ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeWidebandCqiInformation ie)
        {
            return TextDecBinary.Translator("", 27583);
        }
    }
}
