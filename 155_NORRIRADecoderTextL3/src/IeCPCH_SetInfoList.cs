namespace NORRIRA.Decoder.Text.L3 {
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCPCH_SetInfoList {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCPCH_SetInfoList ie, FormatData formatData, TextDecoderContext context) {
            string XLCNT;
            XLCNT = string.Empty;
            if (ie._sequence_1!= null){
                formatData.BeginArray("CPCH-SetInfoList","");
                foreach (NORRIRA.Decoder.Messages.L3.IeCPCH_SetInfo x in ie._sequence_1) {
                    formatData.BeginArrayItem(XLCNT);
                    IeCPCH_SetInfo.FormatIE(x, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCPCH_SetInfoList ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCPCH_SetInfoList ie) {
            return "CPCH_SetInfoList";
        }
    }
}
