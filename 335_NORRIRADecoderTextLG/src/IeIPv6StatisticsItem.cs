namespace NORRIRA.Decoder.Text.LG
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Decoder.Text.Internal;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeIPv6StatisticsItem
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeIPv6StatisticsItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(TextDecBinary.Translator("", 17202), (uint?)(ie.EpsId));
            formatData.BeginIE(IeDimCount.GetName(ie.DimCount), IeDimCount.GetValueText(ie.DimCount));
            IeDimCount.FormatIE(ie.DimCount, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeIPv6StatisticsItem ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeIPv6StatisticsItem ie)
        {
            return TextDecBinary.Translator("", 48787);
        }
    }
}
