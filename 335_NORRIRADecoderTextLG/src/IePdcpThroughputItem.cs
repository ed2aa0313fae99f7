namespace NORRIRA.Decoder.Text.LG
{
    using System;
    using System.Globalization;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Decoder.Text.Internal;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePdcpThroughputItem
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IePdcpThroughputItem ie, FormatData formatData, TextDecoderContext context)
        {
            {
                string result = string.Empty;
                result = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), ie.Valid);
                formatData.AddField(TextDecBinary.Translator("", 41008), result);
            }
            if (ie.OptionalRadioBearerId.HasValue)
            {
                formatData.AddField(TextDecBinary.Translator("ƭƞƛƖƐƽƚƞƍƚƍƶƛ", 511), (uint?)(ie.OptionalRadioBearerId));
                formatData.AddField(TextDecBinary.Translator("", 21297), (uint?)(ie.OptionalTotalBytes));
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IePdcpThroughputItem ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IePdcpThroughputItem ie)
        {
            return TextDecBinary.Translator("", 34454);
        }
    }
}
