namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTGP_SequenceShort_r10 {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTGP_SequenceShort_r10 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            
            formatData.BeginIE("tgpsi", (object)(NORRIRA.Decoder.Text.L3.IeTGPSI.GetValueText(ie.tgpsi)));
            NORRIRA.Decoder.Text.L3.IeTGPSI.FormatIE(ie.tgpsi, formatData, context);
            formatData.EndIE();
            string temp = string.Empty;
            if ((ie._choice_2 == 0)) {
                temp = "activate";            
            }
            else {
if ((ie._choice_2 == 1)) {
                temp = "deactivate";            
            }
            else {
                temp = "ERROR Unknown choice";
            }
            }
            formatData.AddField("tgps-Status", temp);      
if ((ie.Optionalactivatetgcfn != null)) {
            formatData.BeginIE("tgcfn", (object)(NORRIRA.Decoder.Text.L3.IeTGCFN.GetValueText(ie.Optionalactivatetgcfn)));
            NORRIRA.Decoder.Text.L3.IeTGCFN.FormatIE(ie.Optionalactivatetgcfn, formatData, context);
            formatData.EndIE();
            }
            if ((ie.OptionalfreqSpecificCompressedMode != null)) {
            formatData.BeginIE("freqSpecificCompressedMode: true", (object)(NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalfreqSpecificCompressedMode)));
            NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalfreqSpecificCompressedMode, formatData, context);
            formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTGP_SequenceShort_r10 ie) {
            string temp = string.Empty;
            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTGP_SequenceShort_r10 ie) {
            return "TGP_SequenceShort_r10";
        }
    }
}
