namespace NORRIRA.Decoder.Text.LG
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Decoder.Text.Internal;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRlcThroughputItem
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeRlcThroughputItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(TextDecBinary.Translator("ƭƞƛƖƐƽƚƞƍƚƍƶƛ", 511), (uint?)(ie.RadioBearerId));
            formatData.AddField(TextDecBinary.Translator("", 12982), (uint?)(ie.Index));
            formatData.AddField(TextDecBinary.Translator("ËðëþóÝæëú", 159), (uint?)(ie.TotalByte));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeRlcThroughputItem ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeRlcThroughputItem ie)
        {
            return TextDecBinary.Translator("", 59442);
        }
    }
}
