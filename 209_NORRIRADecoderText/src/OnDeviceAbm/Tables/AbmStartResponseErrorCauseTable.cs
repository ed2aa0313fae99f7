namespace NORRIRA.Decoder.Text.OnDeviceAbm.Tables {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class AbmStartResponseErrorCauseTable {
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.AbmStartResponseErrorCause, string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmStartResponseErrorCause key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmStartResponseErrorCause), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmStartResponseErrorCause), key);
                }
                else {
                    returnValue = "UNDEFINED";
                }
            }
            return returnValue;
        }
        
        static AbmStartResponseErrorCauseTable() {
            System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.AbmStartResponseErrorCause, string> tempTable = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.AbmStartResponseErrorCause, string>();
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmStartResponseErrorCause.INVALID_CONFIGURATION, "Invalid Configuration");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmStartResponseErrorCause.NOT_CONFIGURED, "Not Configured");
            table = tempTable;
        }
    }
}
