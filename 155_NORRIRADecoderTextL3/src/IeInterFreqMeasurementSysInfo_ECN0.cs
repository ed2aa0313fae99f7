namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqMeasurementSysInfo_ECN0 {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_ECN0 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            
            if ((ie.OptionalinterFreqCellInfoSI_List != null)) {
            formatData.BeginIE("interFreqCellInfoSI-List", (object)(NORRIRA.Decoder.Text.L3.IeInterFreqCellInfoSI_List_ECN0.GetValueText(ie.OptionalinterFreqCellInfoSI_List)));
            NORRIRA.Decoder.Text.L3.IeInterFreqCellInfoSI_List_ECN0.FormatIE(ie.OptionalinterFreqCellInfoSI_List, formatData, context);
            formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_ECN0 ie) {
            string temp = string.Empty;
            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_ECN0 ie) {
            return "InterFreqMeasurementSysInfo_ECN0";
        }
    }
}
