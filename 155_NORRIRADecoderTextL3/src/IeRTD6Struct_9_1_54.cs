namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRTD6Struct_9_1_54
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRTD6Struct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
        {
            string element = string.Empty;
            if ((ie.RtdValues != null))
            {
                formatData.BeginArray("RtdValues", string.Empty);
                foreach (byte item in ie.RtdValues)
                {
                    element = string.Format("{0}", item);
                    formatData.BeginArrayItem(element);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRTD6Struct_9_1_54 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRTD6Struct_9_1_54 ie)
        {
            return "RTD6";
        }
    }
}
