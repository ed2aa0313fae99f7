namespace NORRIRA.Decoder.Text.L3 {
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeANSI_41_GlobalServiceRedirectInfo {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeANSI_41_GlobalServiceRedirectInfo ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("ANSI-41-NAS-Parameter", IeANSI_41_NAS_Parameter.GetValueText(ie.containedType));
            IeANSI_41_NAS_Parameter.FormatIE(ie.containedType, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeANSI_41_GlobalServiceRedirectInfo ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeANSI_41_GlobalServiceRedirectInfo ie) {
            return "ANSI-41-GlobalServiceRedirectInfo";
        }
    }
}
