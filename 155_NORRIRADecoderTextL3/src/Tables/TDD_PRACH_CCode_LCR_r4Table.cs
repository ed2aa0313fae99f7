namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TDD_PRACH_CCode_LCR_r4Table {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4 key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4, string>() {
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc4_1, "cc4-1"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc4_2, "cc4-2"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc4_3, "cc4-3"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc4_4, "cc4-4"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc8_1, "cc8-1"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc8_2, "cc8-2"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc8_3, "cc8-3"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc8_4, "cc8-4"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc8_5, "cc8-5"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc8_6, "cc8-6"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc8_7, "cc8-7"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc8_8, "cc8-8"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc16_1, "cc16-1"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc16_2, "cc16-2"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc16_3, "cc16-3"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc16_4, "cc16-4"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc16_5, "cc16-5"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc16_6, "cc16-6"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc16_7, "cc16-7"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc16_8, "cc16-8"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc16_9, "cc16-9"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc16_10, "cc16-10"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc16_11, "cc16-11"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc16_12, "cc16-12"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc16_13, "cc16-13"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc16_14, "cc16-14"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc16_15, "cc16-15"},
                {NORRIRA.Decoder.Messages.L3.TDD_PRACH_CCode_LCR_r4.cc16_16, "cc16-16"}};
    }
}
