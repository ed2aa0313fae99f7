namespace NORRIRA.Decoder.Text.OnDeviceAbm.Tables {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class AbmFailureEventsTable {
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.AbmFailureEvents, string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmFailureEvents key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmFailureEvents), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmFailureEvents), key);
                }
                else {
                    returnValue = "UNDEFINED";
                }
            }
            return returnValue;
        }
        
        static AbmFailureEventsTable() {
            System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.AbmFailureEvents, string> tempTable = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.AbmFailureEvents, string>();
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmFailureEvents.OOS, "OOS");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmFailureEvents.RACH_ATTEMPT_EXHAUST, "RACH attempt exhaust");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmFailureEvents.AUTHENTICATION_FAIL, "Authentication Fail");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmFailureEvents.FORCE_REJECT, "Force Reject");
            table = tempTable;
        }
    }
}
