namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRC_TransactionIdentifier {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRC_TransactionIdentifier ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRC_TransactionIdentifier ie) {
            string temp = string.Empty;
            
			temp = string.Format("{0}", (object)(ie.RRC_TransactionIdentifier));
			

            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRC_TransactionIdentifier ie) {
            return "RRC_TransactionIdentifier";
        }
    }
}
