namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MAC_hs_WindowSizeTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.MAC_hs_WindowSize key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.MAC_hs_WindowSize), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.MAC_hs_WindowSize), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.MAC_hs_WindowSize, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.MAC_hs_WindowSize, string>() {
                {NORRIRA.Decoder.Messages.L3.MAC_hs_WindowSize.Mws4, "mws4"},
                {NORRIRA.Decoder.Messages.L3.MAC_hs_WindowSize.Mws6, "mws6"},
                {NORRIRA.Decoder.Messages.L3.MAC_hs_WindowSize.Mws8, "mws8"},
                {NORRIRA.Decoder.Messages.L3.MAC_hs_WindowSize.Mws12, "mws12"},
                {NORRIRA.Decoder.Messages.L3.MAC_hs_WindowSize.Mws16, "mws16"},
                {NORRIRA.Decoder.Messages.L3.MAC_hs_WindowSize.Mws24, "mws24"},
                {NORRIRA.Decoder.Messages.L3.MAC_hs_WindowSize.Mws32, "mws32"}};
    }
}
