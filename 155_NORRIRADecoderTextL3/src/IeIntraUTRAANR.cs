namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraUTRAANR {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraUTRAANR ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            formatData.BeginIE("loggingAbsoluteThreshold", (object)(NORRIRA.Decoder.Text.L3.IeLoggingAbsoluteThreshold.GetValueText(ie.loggingAbsoluteThreshold)));
            NORRIRA.Decoder.Text.L3.IeLoggingAbsoluteThreshold.FormatIE(ie.loggingAbsoluteThreshold, formatData, context);
            formatData.EndIE();
            if ((ie.OptionalloggingRelativeThreshold != null)) {
            formatData.BeginIE("loggingRelativeThreshold", (object)(NORRIRA.Decoder.Text.L3.IeLoggingRelativeThreshold.GetValueText(ie.OptionalloggingRelativeThreshold)));
            NORRIRA.Decoder.Text.L3.IeLoggingRelativeThreshold.FormatIE(ie.OptionalloggingRelativeThreshold, formatData, context);
            formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraUTRAANR ie) {
            string temp = string.Empty;
            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraUTRAANR ie) {
            return "IntraUTRAANR";
        }
    }
}
