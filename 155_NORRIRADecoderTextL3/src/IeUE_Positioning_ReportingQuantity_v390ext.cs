namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_ReportingQuantity_v390ext {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_ReportingQuantity_v390ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            
            formatData.BeginIE("vertical-Accuracy", (object)(NORRIRA.Decoder.Text.L3.IeUE_Positioning_Accuracy.GetValueText(ie.vertical_Accuracy)));
            NORRIRA.Decoder.Text.L3.IeUE_Positioning_Accuracy.FormatIE(ie.vertical_Accuracy, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_ReportingQuantity_v390ext ie) {
            string temp = string.Empty;
            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_ReportingQuantity_v390ext ie) {
            return "UE_Positioning_ReportingQuantity_v390ext";
        }
    }
}
