namespace NORRIRA.Decoder.Text.L3
{
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_AGCH_Set_Config_LCR
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeE_AGCH_Set_Config_LCR ie, FormatData formatData, TextDecoderContext context)
        {
           string elementName = string.Empty;
            
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("E-AGCH-Set-Config-LCR", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.L3.IeE_AGCH_Individual_LCR element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(elementName);
                        IeE_AGCH_Individual_LCR.FormatIE(element, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeE_AGCH_Set_Config_LCR ie)
        {            
            return string.Empty;
        }
        
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeE_AGCH_Set_Config_LCR ie)
        {
            return "E_AGCH_Set_Config_LCR";
        }
    }
}
