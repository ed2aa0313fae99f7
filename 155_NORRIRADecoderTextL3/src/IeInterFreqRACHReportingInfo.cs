namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqRACHReportingInfo {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqRACHReportingInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            string temp = string.Empty;
            if ((ie._choice_2 == 0)) {
                temp = "fdd";            
            }
            else {
if ((ie._choice_2 == 1)) {
                temp = "tdd";            
            }
            else {
                temp = "ERROR Unknown choice";
            }
            }
            formatData.AddField("modeSpecificInfo", temp);     
if ((ie.OptionalfddinterFreqRepQuantityRACH_FDD != null)) {
			temp = string.Format("{0}", (object)(NORRIRA.Decoder.Text.L3.Tables.InterFreqRepQuantityRACH_FDDTable.Lookup(ie.OptionalfddinterFreqRepQuantityRACH_FDD.Value)));
			formatData.AddField("interFreqRepQuantityRACH-FDD", temp);  
            
}
            if ((ie.OptionaltddinterFreqRepQuantityRACH_TDDList != null)) {
            formatData.BeginIE("interFreqRepQuantityRACH-TDDList", (object)(NORRIRA.Decoder.Text.L3.IeInterFreqRepQuantityRACH_TDDList.GetValueText(ie.OptionaltddinterFreqRepQuantityRACH_TDDList)));
            NORRIRA.Decoder.Text.L3.IeInterFreqRepQuantityRACH_TDDList.FormatIE(ie.OptionaltddinterFreqRepQuantityRACH_TDDList, formatData, context);
            formatData.EndIE();
            }
            formatData.BeginIE("interFreqRACHReportingThreshold", (object)(NORRIRA.Decoder.Text.L3.IeThreshold.GetValueText(ie.interFreqRACHReportingThreshold)));
            NORRIRA.Decoder.Text.L3.IeThreshold.FormatIE(ie.interFreqRACHReportingThreshold, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("maxReportedCellsOnRACHinterFreq", (object)(NORRIRA.Decoder.Text.L3.IeMaxReportedCellsOnRACHinterFreq.GetValueText(ie.maxReportedCellsOnRACHinterFreq)));
            NORRIRA.Decoder.Text.L3.IeMaxReportedCellsOnRACHinterFreq.FormatIE(ie.maxReportedCellsOnRACHinterFreq, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqRACHReportingInfo ie) {
            string temp = string.Empty;
            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqRACHReportingInfo ie) {
            return "InterFreqRACHReportingInfo";
        }
    }
}
