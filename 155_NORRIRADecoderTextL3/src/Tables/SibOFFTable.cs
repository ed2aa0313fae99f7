namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SibOFFTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.SibOFF key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.SibOFF), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.SibOFF), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.SibOFF, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.SibOFF, string>() {
                {NORRIRA.Decoder.Messages.L3.SibOFF.so2, "so2"},
                {NORRIRA.Decoder.Messages.L3.SibOFF.so4, "so4"},
                {NORRIRA.Decoder.Messages.L3.SibOFF.so6, "so6"},
                {NORRIRA.Decoder.Messages.L3.SibOFF.so8, "so8"},
                {NORRIRA.Decoder.Messages.L3.SibOFF.so10, "so10"},
                {NORRIRA.Decoder.Messages.L3.SibOFF.so12, "so12"},
                {NORRIRA.Decoder.Messages.L3.SibOFF.so14, "so14"},
                {NORRIRA.Decoder.Messages.L3.SibOFF.so16, "so16"},
                {NORRIRA.Decoder.Messages.L3.SibOFF.so18, "so18"},
                {NORRIRA.Decoder.Messages.L3.SibOFF.so20, "so20"},
                {NORRIRA.Decoder.Messages.L3.SibOFF.so22, "so22"},
                {NORRIRA.Decoder.Messages.L3.SibOFF.so24, "so24"},
                {NORRIRA.Decoder.Messages.L3.SibOFF.so26, "so26"},
                {NORRIRA.Decoder.Messages.L3.SibOFF.so28, "so28"},
                {NORRIRA.Decoder.Messages.L3.SibOFF.so30, "so30"},
                {NORRIRA.Decoder.Messages.L3.SibOFF.so32, "so32"}};
    }
}
