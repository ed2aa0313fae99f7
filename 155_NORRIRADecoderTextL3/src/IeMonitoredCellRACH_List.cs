namespace NORRIRA.Decoder.Text.L3 {
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMonitoredCellRACH_List {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMonitoredCellRACH_List ie, FormatData formatData, TextDecoderContext context) {
            string XLCNT;
            XLCNT = string.Empty;
            if (ie._sequence_1!= null){
                formatData.BeginArray("MonitoredCellRACH-List","");
                foreach (NORRIRA.Decoder.Messages.L3.IeMonitoredCellRACH_Result x in ie._sequence_1) {
                    formatData.BeginArrayItem(XLCNT);
                    IeMonitoredCellRACH_Result.FormatIE(x, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMonitoredCellRACH_List ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMonitoredCellRACH_List ie) {
            return "MonitoredCellRACH_List";
        }
    }
}
