namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MaxTransportBlocksDLTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.MaxTransportBlocksDL key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.MaxTransportBlocksDL), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.MaxTransportBlocksDL), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.MaxTransportBlocksDL, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.MaxTransportBlocksDL, string>() {
                {NORRIRA.Decoder.Messages.L3.MaxTransportBlocksDL.tb4, "tb4"},
                {NORRIRA.Decoder.Messages.L3.MaxTransportBlocksDL.tb8, "tb8"},
                {NORRIRA.Decoder.Messages.L3.MaxTransportBlocksDL.tb16, "tb16"},
                {NORRIRA.Decoder.Messages.L3.MaxTransportBlocksDL.tb32, "tb32"},
                {NORRIRA.Decoder.Messages.L3.MaxTransportBlocksDL.tb48, "tb48"},
                {NORRIRA.Decoder.Messages.L3.MaxTransportBlocksDL.tb64, "tb64"},
                {NORRIRA.Decoder.Messages.L3.MaxTransportBlocksDL.tb96, "tb96"},
                {NORRIRA.Decoder.Messages.L3.MaxTransportBlocksDL.tb128, "tb128"},
                {NORRIRA.Decoder.Messages.L3.MaxTransportBlocksDL.tb256, "tb256"},
                {NORRIRA.Decoder.Messages.L3.MaxTransportBlocksDL.tb512, "tb512"}};
    }
}
