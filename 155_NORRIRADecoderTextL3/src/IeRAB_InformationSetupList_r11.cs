namespace NORRIRA.Decoder.Text.L3 {
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAB_InformationSetupList_r11 {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_r11 ie, FormatData formatData, TextDecoderContext context) {
            string XLCNT;
            XLCNT = string.Empty;
            if (ie._sequence_1!= null){
                formatData.BeginArray("RAB-InformationSetupList-r11","");
                foreach (NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_r11 x in ie._sequence_1) {
                    formatData.BeginArrayItem(XLCNT);
                    IeRAB_InformationSetup_r11.FormatIE(x, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_r11 ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_r11 ie) {
            return "RAB_InformationSetupList_r11";
        }
    }
}
