namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MaxNoSCCPCH_RLTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.MaxNoSCCPCH_RL key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.MaxNoSCCPCH_RL), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.MaxNoSCCPCH_RL), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.MaxNoSCCPCH_RL, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.MaxNoSCCPCH_RL, string>() {
                {NORRIRA.Decoder.Messages.L3.MaxNoSCCPCH_RL.Rl1, "rl1"}};
    }
}
