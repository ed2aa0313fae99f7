namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MBMS_TCTF_PresenceTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.MBMS_TCTF_Presence key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.MBMS_TCTF_Presence), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.MBMS_TCTF_Presence), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.MBMS_TCTF_Presence, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.MBMS_TCTF_Presence, string>() {
                {NORRIRA.Decoder.Messages.L3.MBMS_TCTF_Presence.MBMS_tctf_presence, "false"}};
    }
}
