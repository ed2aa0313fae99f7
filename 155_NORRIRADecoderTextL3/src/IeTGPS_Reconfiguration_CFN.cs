namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTGPS_Reconfiguration_CFN {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTGPS_Reconfiguration_CFN ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTGPS_Reconfiguration_CFN ie) {
            string temp = string.Empty;
            
			temp = string.Format("{0}", (object)(ie.TGPS_Reconfiguration_CFN));
			

            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTGPS_Reconfiguration_CFN ie) {
            return "TGPS_Reconfiguration_CFN";
        }
    }
}
