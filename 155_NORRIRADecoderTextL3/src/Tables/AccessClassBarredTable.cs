namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AccessClassBarredTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.AccessClassBarred key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.AccessClassBarred), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.AccessClassBarred), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.AccessClassBarred, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.AccessClassBarred, string>() {
                {NORRIRA.Decoder.Messages.L3.AccessClassBarred.Barred, "barred"},
                {NORRIRA.Decoder.Messages.L3.AccessClassBarred.NotBarred, "notBarred"}};
    }
}
