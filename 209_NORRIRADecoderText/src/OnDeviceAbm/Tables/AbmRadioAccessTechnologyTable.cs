namespace NORRIRA.Decoder.Text.OnDeviceAbm.Tables {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class AbmRadioAccessTechnologyTable {
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.AbmRadioAccessTechnology, string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmRadioAccessTechnology key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmRadioAccessTechnology), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmRadioAccessTechnology), key);
                }
                else {
                    returnValue = "UNDEFINED";
                }
            }
            return returnValue;
        }
        
        static AbmRadioAccessTechnologyTable() {
            System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.AbmRadioAccessTechnology, string> tempTable = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.AbmRadioAccessTechnology, string>();
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmRadioAccessTechnology.GSM_VoLTE, "GSM VoLTE");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmRadioAccessTechnology.GPRS, "GPRS");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmRadioAccessTechnology.EDGE, "EDGE");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmRadioAccessTechnology.HSPA, "HSPA");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmRadioAccessTechnology.HSPAPlus, "HSPA+");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmRadioAccessTechnology.LTE, "LTE");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmRadioAccessTechnology.UMTS_129, "UMTS_129 - DCHSPA");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmRadioAccessTechnology.HSDPA_DC_MIMO, "HSDPA_DC_MIMO - 64QAM MIMO");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmRadioAccessTechnology.UMTS_256, "UMTS_256 - 256QAM");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmRadioAccessTechnology.LTE_MIMO, "LTE_MIMO - LTE 430 Mbps");
            table = tempTable;
        }
    }
}
