namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MaximumRLC_WindowSizeTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.MaximumRLC_WindowSize key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.MaximumRLC_WindowSize), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.MaximumRLC_WindowSize), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.MaximumRLC_WindowSize, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.MaximumRLC_WindowSize, string>() {
                {NORRIRA.Decoder.Messages.L3.MaximumRLC_WindowSize.mws2047, "mws2047"},
                {NORRIRA.Decoder.Messages.L3.MaximumRLC_WindowSize.mws4095, "mws4095"}};
    }
}
