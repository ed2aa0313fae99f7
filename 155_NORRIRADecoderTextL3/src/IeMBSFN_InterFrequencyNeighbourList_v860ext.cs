namespace NORRIRA.Decoder.Text.L3 {
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBSFN_InterFrequencyNeighbourList_v860ext {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBSFN_InterFrequencyNeighbourList_v860ext ie, FormatData formatData, TextDecoderContext context) {
            string XLCNT;
            XLCNT = string.Empty;
            if (ie._sequence_1!= null){
                formatData.BeginArray("MBSFN-InterFrequencyNeighbourList-v860ext","");
                foreach (NORRIRA.Decoder.Messages.L3.IeMBSFNInterFrequencyNeighbour_v860ext x in ie._sequence_1) {
                    formatData.BeginArrayItem(XLCNT);
                    IeMBSFNInterFrequencyNeighbour_v860ext.FormatIE(x, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBSFN_InterFrequencyNeighbourList_v860ext ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBSFN_InterFrequencyNeighbourList_v860ext ie) {
            return "MBSFN_InterFrequencyNeighbourList_v860ext";
        }
    }
}
