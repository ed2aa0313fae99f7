namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TDD_PRACH_CCode8Table {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode8 key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode8), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode8), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode8, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode8, string>() {
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode8.cc8_1, "cc8-1"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode8.cc8_2, "cc8-2"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode8.cc8_3, "cc8-3"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode8.cc8_4, "cc8-4"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode8.cc8_5, "cc8-5"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode8.cc8_6, "cc8-6"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode8.cc8_7, "cc8-7"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode8.cc8_8, "cc8-8"}};
    }
}
