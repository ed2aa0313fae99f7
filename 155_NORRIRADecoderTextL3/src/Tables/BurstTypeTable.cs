namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class BurstTypeTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.BurstType key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.BurstType), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.BurstType), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.BurstType, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.BurstType, string>() {
                {NORRIRA.Decoder.Messages.L3.BurstType.Type1, "type1"},
                {NORRIRA.Decoder.Messages.L3.BurstType.Type2, "type2"}};
    }
}
