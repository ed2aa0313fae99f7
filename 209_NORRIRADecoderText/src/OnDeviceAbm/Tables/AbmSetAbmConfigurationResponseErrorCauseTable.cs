namespace NORRIRA.Decoder.Text.OnDeviceAbm.Tables {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class AbmSetAbmConfigurationResponseErrorCauseTable {
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.AbmSetAbmConfigurationResponseErrorCause, string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmSetAbmConfigurationResponseErrorCause key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmSetAbmConfigurationResponseErrorCause), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmSetAbmConfigurationResponseErrorCause), key);
                }
                else {
                    returnValue = "UNDEFINED";
                }
            }
            return returnValue;
        }
        
        static AbmSetAbmConfigurationResponseErrorCauseTable() {
            System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.AbmSetAbmConfigurationResponseErrorCause, string> tempTable = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.AbmSetAbmConfigurationResponseErrorCause, string>();
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmSetAbmConfigurationResponseErrorCause.UNSUPPORTED_SETTING, "Unsupported Setting");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.AbmSetAbmConfigurationResponseErrorCause.INVALID_CONFIGURATION, "Invalid Configuration");
            table = tempTable;
        }
    }
}
