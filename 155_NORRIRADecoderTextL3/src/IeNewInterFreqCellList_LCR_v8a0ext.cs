namespace NORRIRA.Decoder.Text.L3 {
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterFreqCellList_LCR_v8a0ext {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellList_LCR_v8a0ext ie, FormatData formatData, TextDecoderContext context) {
            string XLCNT;
            XLCNT = string.Empty;
            if (ie._sequence_1!= null){
                formatData.BeginArray("NewInterFreqCellList-LCR-v8a0ext","");
                foreach (NORRIRA.Decoder.Messages.L3.IeNewInterFreqCell_LCR_v8a0ext x in ie._sequence_1) {
                    formatData.BeginArrayItem(XLCNT);
                    IeNewInterFreqCell_LCR_v8a0ext.FormatIE(x, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellList_LCR_v8a0ext ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellList_LCR_v8a0ext ie) {
            return "NewInterFreqCellList_LCR_v8a0ext";
        }
    }
}
