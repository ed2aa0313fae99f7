namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePLMNIdentitiesOfNeighbourCells_v860ext {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePLMNIdentitiesOfNeighbourCells_v860ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            
            if ((ie.OptionalmultipleplmnsOfIntraFreqCellsList != null)) {
            formatData.BeginIE("multipleplmnsOfIntraFreqCellsList", (object)(NORRIRA.Decoder.Text.L3.IeMultiplePLMNsOfIntraFreqCellsList.GetValueText(ie.OptionalmultipleplmnsOfIntraFreqCellsList)));
            NORRIRA.Decoder.Text.L3.IeMultiplePLMNsOfIntraFreqCellsList.FormatIE(ie.OptionalmultipleplmnsOfIntraFreqCellsList, formatData, context);
            formatData.EndIE();
            }
            if ((ie.OptionalmultipleplmnsOfInterFreqCellsList != null)) {
            formatData.BeginIE("multipleplmnsOfInterFreqCellsList", (object)(NORRIRA.Decoder.Text.L3.IeMultiplePLMNsOfInterFreqCellsList.GetValueText(ie.OptionalmultipleplmnsOfInterFreqCellsList)));
            NORRIRA.Decoder.Text.L3.IeMultiplePLMNsOfInterFreqCellsList.FormatIE(ie.OptionalmultipleplmnsOfInterFreqCellsList, formatData, context);
            formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePLMNIdentitiesOfNeighbourCells_v860ext ie) {
            string temp = string.Empty;
            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePLMNIdentitiesOfNeighbourCells_v860ext ie) {
            return "PLMNIdentitiesOfNeighbourCells_v860ext";
        }
    }
}
