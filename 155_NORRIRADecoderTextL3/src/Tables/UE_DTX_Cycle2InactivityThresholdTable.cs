namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UE_DTX_Cycle2InactivityThresholdTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold, string>() {
                {NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold.EDch_tti_1, "e-dch-tti-1"},
                {NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold.EDch_tti_4, "e-dch-tti-4"},
                {NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold.EDch_tti_8, "e-dch-tti-8"},
                {NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold.EDch_tti_16, "e-dch-tti-16"},
                {NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold.EDch_tti_32, "e-dch-tti-32"},
                {NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold.EDch_tti_64, "e-dch-tti-64"},
                {NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold.EDch_tti_128, "e-dch-tti-128"},
                {NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold.EDch_tti_256, "e-dch-tti-256"},
                {NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold.Spare8, "spare8"},
                {NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold.Spare7, "spare7"},
                {NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold.Spare6, "spare6"},
                {NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold.Spare5, "spare5"},
                {NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold.Spare4, "spare4"},
                {NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold.Spare3, "spare3"},
                {NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold.Spare2, "spare2"},
                {NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle2InactivityThreshold.Spare1, "spare1"}};
    }
}
