namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_IdleTimersAndConstants_v3a0ext {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_IdleTimersAndConstants_v3a0ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            string temp;
            if ((ie.Optionaln_312 != null)) {
            temp = string.Empty;
			temp = string.Format("{0}", (object)(NORRIRA.Decoder.Text.L3.Tables.N_312extTable.Lookup(ie.Optionaln_312.Value)));
			formatData.AddField("n-312", temp);  

            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_IdleTimersAndConstants_v3a0ext ie) {
            string temp = string.Empty;
            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_IdleTimersAndConstants_v3a0ext ie) {
            return "UE_IdleTimersAndConstants_v3a0ext";
        }
    }
}
