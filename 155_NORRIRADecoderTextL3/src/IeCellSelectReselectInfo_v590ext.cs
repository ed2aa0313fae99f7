namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellSelectReselectInfo_v590ext {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfo_v590ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            
            if ((ie.OptionaldeltaQrxlevmin != null)) {
            formatData.BeginIE("deltaQrxlevmin", (object)(NORRIRA.Decoder.Text.L3.IeDeltaQrxlevmin.GetValueText(ie.OptionaldeltaQrxlevmin)));
            NORRIRA.Decoder.Text.L3.IeDeltaQrxlevmin.FormatIE(ie.OptionaldeltaQrxlevmin, formatData, context);
            formatData.EndIE();
            }
            if ((ie.OptionaldeltaQhcs != null)) {
            formatData.BeginIE("deltaQhcs", (object)(NORRIRA.Decoder.Text.L3.IeDeltaRSCP.GetValueText(ie.OptionaldeltaQhcs)));
            NORRIRA.Decoder.Text.L3.IeDeltaRSCP.FormatIE(ie.OptionaldeltaQhcs, formatData, context);
            formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfo_v590ext ie) {
            string temp = string.Empty;
            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfo_v590ext ie) {
            return "CellSelectReselectInfo_v590ext";
        }
    }
}
