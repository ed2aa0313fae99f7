namespace NORRIRA.Decoder.Text.L3
{
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_TS_ChannelisationCodeList_VHCR
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUL_TS_ChannelisationCodeList_VHCR ie, FormatData formatData, TextDecoderContext context)
        {
           string elementName = string.Empty;
            
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("UL-TS-ChannelisationCodeList-VHCR", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.L3.UL_TS_ChannelisationCode_VHCR element in ie._sequence_1)
                {
                    elementName = string.Format("{0}", Tables.UL_TS_ChannelisationCode_VHCRTable.Lookup(element));
                    formatData.BeginArrayItem(elementName);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUL_TS_ChannelisationCodeList_VHCR ie)
        {            
            return string.Empty;
        }
        
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUL_TS_ChannelisationCodeList_VHCR ie)
        {
            return "UL_TS_ChannelisationCodeList_VHCR";
        }
    }
}
