namespace NORRIRA.Decoder.Text.LG
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Decoder.Text.Internal;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRatCellInfoItem
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeInterRatCellInfoItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(TextDecBinary.Translator("", 44268), (uint?)(ie.BandClass));
            formatData.AddField(TextDecBinary.Translator("", 42673), (uint?)(ie.Arfcn));
            formatData.AddField(TextDecBinary.Translator("", 16372), (uint?)(ie.PhyCellId));
            formatData.AddField(TextDecBinary.Translator("", 34749), (uint?)(ie.PilotStrength));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeInterRatCellInfoItem ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeInterRatCellInfoItem ie)
        {
            return TextDecBinary.Translator("", 39323);
        }
    }
}
