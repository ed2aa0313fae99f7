namespace NORRIRA.Decoder.Text.L3
{
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DCH_MAC_d_FlowMultiplexingList
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeE_DCH_MAC_d_FlowMultiplexingList ie, FormatData formatData, TextDecoderContext context)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            if (ie._BitStringArray_E_DCH_MAC_d_FlowMultiplexingList != null)
            {
                foreach (byte b in ie._BitStringArray_E_DCH_MAC_d_FlowMultiplexingList)
                {
                    builder.Append(string.Format("{0}", b));
                }
            }
            string _E_DCH_MAC_d_FlowMultiplexingList = builder.ToString();
            string _E_DCH_MAC_d_FlowMultiplexingListElementName = string.Empty;
            
            if (ie._BitStringArray_E_DCH_MAC_d_FlowMultiplexingList != null)
            {
                formatData.BeginArray("Binary string (Bin)", _E_DCH_MAC_d_FlowMultiplexingList);
                foreach (byte updatedElement in ie._BitStringArray_E_DCH_MAC_d_FlowMultiplexingList)
                {
                    _E_DCH_MAC_d_FlowMultiplexingListElementName =  string.Format("{0}", updatedElement);
                    formatData.BeginArrayItem(_E_DCH_MAC_d_FlowMultiplexingListElementName);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeE_DCH_MAC_d_FlowMultiplexingList ie)
        {            
            return string.Empty;
        }
        
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeE_DCH_MAC_d_FlowMultiplexingList ie)
        {
            return "E_DCH_MAC_d_FlowMultiplexingList";
        }
    }
}
