namespace NORRIRA.Decoder.Text.OnDeviceAbm.Tables {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceAbmLogIdTable {
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmLogId, string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmLogId key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmLogId), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmLogId), key);
                }
                else {
                    returnValue = "UNDEFINED";
                }
            }
            return returnValue;
        }
        
        static OnDeviceAbmLogIdTable() {
            System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmLogId, string> tempTable = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmLogId, string>();
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmLogId.ABM_DECODER_REQUEST, "ABM to Decoder Messages");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmLogId.ABM_DECODER_RESPONSE, "Decoder to ABM Messages");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmLogId.ABM_STATISTICS_INFO, "ABM Statistics Information");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmLogId.ABM_COMPLETE_SCANNER_SERVING_CELL_DATA_REPORT, "ABM Complete Scanner Serving Cell Data Report");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmLogId.ABM_COMPLETE_SCANNER_CIQ_INFORMATION_REPORT, "Abm Complete Scanner CIQ Information Report");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmLogId.ABM_COMPLETE_SCANNER_CONNECTION_EVENTS_REPORT, "ABM Complete Scanner Connection Events Report");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmLogId.ABM_LOG_ID_23, "ABM Log Id 23");
            table = tempTable;
        }
    }
}
