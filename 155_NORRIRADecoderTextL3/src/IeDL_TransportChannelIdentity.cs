namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_TransportChannelIdentity {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelIdentity ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            string temp = string.Empty;
            
			temp = string.Format("{0}", (object)(NORRIRA.Decoder.Text.L3.Tables.DL_TrCH_TypeTable.Lookup(ie.dl_TransportChannelType)));
			formatData.AddField("dl-TransportChannelType", temp);  

            
            formatData.BeginIE("dl-TransportChannelIdentity", (object)(NORRIRA.Decoder.Text.L3.IeTransportChannelIdentity.GetValueText(ie.dl_TransportChannelIdentity)));
            NORRIRA.Decoder.Text.L3.IeTransportChannelIdentity.FormatIE(ie.dl_TransportChannelIdentity, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelIdentity ie) {
            string temp = string.Empty;
            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelIdentity ie) {
            return "DL_TransportChannelIdentity";
        }
    }
}
