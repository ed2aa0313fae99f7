namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeOpenLoopPowerControl_TDD {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeOpenLoopPowerControl_TDD ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            
            formatData.BeginIE("primaryCCPCH-TX-Power", (object)(NORRIRA.Decoder.Text.L3.IePrimaryCCPCH_TX_Power.GetValueText(ie.primaryCCPCH_TX_Power)));
            NORRIRA.Decoder.Text.L3.IePrimaryCCPCH_TX_Power.FormatIE(ie.primaryCCPCH_TX_Power, formatData, context);
            formatData.EndIE();

            if ((ie.Optionalalpha != null)) {
            formatData.BeginIE("alpha", (object)(NORRIRA.Decoder.Text.L3.IeAlpha.GetValueText(ie.Optionalalpha)));
            NORRIRA.Decoder.Text.L3.IeAlpha.FormatIE(ie.Optionalalpha, formatData, context);
            formatData.EndIE();
            }
            
            formatData.BeginIE("prach-ConstantValue", (object)(NORRIRA.Decoder.Text.L3.IeConstantValueTdd.GetValueText(ie.prach_ConstantValue)));
            NORRIRA.Decoder.Text.L3.IeConstantValueTdd.FormatIE(ie.prach_ConstantValue, formatData, context);
            formatData.EndIE();
            
            formatData.BeginIE("dpch-ConstantValue", (object)(NORRIRA.Decoder.Text.L3.IeConstantValueTdd.GetValueText(ie.dpch_ConstantValue)));
            NORRIRA.Decoder.Text.L3.IeConstantValueTdd.FormatIE(ie.dpch_ConstantValue, formatData, context);
            formatData.EndIE();
            
            if ((ie.Optionalpusch_ConstantValue != null)) {
            formatData.BeginIE("pusch-ConstantValue", (object)(NORRIRA.Decoder.Text.L3.IeConstantValueTdd.GetValueText(ie.Optionalpusch_ConstantValue)));
            NORRIRA.Decoder.Text.L3.IeConstantValueTdd.FormatIE(ie.Optionalpusch_ConstantValue, formatData, context);
            formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeOpenLoopPowerControl_TDD ie) {
            string temp = string.Empty;
            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeOpenLoopPowerControl_TDD ie) {
            return "OpenLoopPowerControl_TDD";
        }
    }
}
