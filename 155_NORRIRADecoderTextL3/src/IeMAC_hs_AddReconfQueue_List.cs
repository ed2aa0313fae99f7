namespace NORRIRA.Decoder.Text.L3
{
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMAC_hs_AddReconfQueue_List
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeMAC_hs_AddReconfQueue_List ie, FormatData formatData, TextDecoderContext context)
        {
           string elementName = string.Empty;
            
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MAC-hs-AddReconfQueue-List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.L3.IeMAC_hs_AddReconfQueue element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(elementName);
                        IeMAC_hs_AddReconfQueue.FormatIE(element, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeMAC_hs_AddReconfQueue_List ie)
        {            
            return string.Empty;
        }
        
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeMAC_hs_AddReconfQueue_List ie)
        {
            return "MAC_hs_AddReconfQueue_List";
        }
    }
}
