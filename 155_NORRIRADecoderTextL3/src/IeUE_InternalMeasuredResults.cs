namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_InternalMeasuredResults {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasuredResults ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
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
if ((ie.Optionalfdd != null)) {
            if ((ie.Optionalfdd.Optionalue_TransmittedPowerFDD != null)) {
            formatData.BeginIE("ue-TransmittedPowerFDD", (object)(NORRIRA.Decoder.Text.L3.IeUE_TransmittedPower.GetValueText(ie.Optionalfdd.Optionalue_TransmittedPowerFDD)));
            NORRIRA.Decoder.Text.L3.IeUE_TransmittedPower.FormatIE(ie.Optionalfdd.Optionalue_TransmittedPowerFDD, formatData, context);
            formatData.EndIE();
            }
            if ((ie.Optionalfdd.Optionalue_RX_TX_ReportEntryList != null)) {
            formatData.BeginIE("ue-RX-TX-ReportEntryList", (object)(NORRIRA.Decoder.Text.L3.IeUE_RX_TX_ReportEntryList.GetValueText(ie.Optionalfdd.Optionalue_RX_TX_ReportEntryList)));
            NORRIRA.Decoder.Text.L3.IeUE_RX_TX_ReportEntryList.FormatIE(ie.Optionalfdd.Optionalue_RX_TX_ReportEntryList, formatData, context);
            formatData.EndIE();
            }
            }
            if ((ie.Optionaltdd != null)) {
            if ((ie.Optionaltdd.Optionalue_TransmittedPowerTDD_List != null)) {
            formatData.BeginIE("ue-TransmittedPowerTDD-List", (object)(NORRIRA.Decoder.Text.L3.IeUE_TransmittedPowerTDD_List.GetValueText(ie.Optionaltdd.Optionalue_TransmittedPowerTDD_List)));
            NORRIRA.Decoder.Text.L3.IeUE_TransmittedPowerTDD_List.FormatIE(ie.Optionaltdd.Optionalue_TransmittedPowerTDD_List, formatData, context);
            formatData.EndIE();
            }
                        if ((ie.Optionaltdd.OptionalappliedTA != null)) {
            formatData.BeginIE("appliedTA", (object)(NORRIRA.Decoder.Text.L3.IeUL_TimingAdvance.GetValueText(ie.Optionaltdd.OptionalappliedTA)));
            NORRIRA.Decoder.Text.L3.IeUL_TimingAdvance.FormatIE(ie.Optionaltdd.OptionalappliedTA, formatData, context);
            formatData.EndIE();
            }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasuredResults ie) {
            string temp = string.Empty;
            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasuredResults ie) {
            return "UE_InternalMeasuredResults";
        }
    }
}
