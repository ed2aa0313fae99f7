namespace NORRIRA.Decoder.Text.OnDeviceAbm.Tables {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SetAbmInformationErrorCauseTable {
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.SetAbmInformationErrorCause, string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceAbm.SetAbmInformationErrorCause key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceAbm.SetAbmInformationErrorCause), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceAbm.SetAbmInformationErrorCause), key);
                }
                else {
                    returnValue = "UNDEFINED";
                }
            }
            return returnValue;
        }
        
        static SetAbmInformationErrorCauseTable() {
            System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.SetAbmInformationErrorCause, string> tempTable = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceAbm.SetAbmInformationErrorCause, string>();
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.SetAbmInformationErrorCause.UNSUPPORTED_CONFIGURATION, "Unsupported Configuration");
            tempTable.Add(NORRIRA.Decoder.Messages.OnDeviceAbm.SetAbmInformationErrorCause.INVALID_CONFIGURATION, "Invalid Configuration");
            table = tempTable;
        }
    }
}
