namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SCCPCH_ChannelisationCodeTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode, string>() {
                {NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode.cc16_1, "cc16-1"},
                {NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode.cc16_2, "cc16-2"},
                {NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode.cc16_3, "cc16-3"},
                {NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode.cc16_4, "cc16-4"},
                {NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode.cc16_5, "cc16-5"},
                {NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode.cc16_6, "cc16-6"},
                {NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode.cc16_7, "cc16-7"},
                {NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode.cc16_8, "cc16-8"},
                {NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode.cc16_9, "cc16-9"},
                {NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode.cc16_10, "cc16-10"},
                {NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode.cc16_11, "cc16-11"},
                {NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode.cc16_12, "cc16-12"},
                {NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode.cc16_13, "cc16-13"},
                {NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode.cc16_14, "cc16-14"},
                {NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode.cc16_15, "cc16-15"},
                {NORRIRA.Decoder.Messages.L3.SCCPCH_ChannelisationCode.cc16_16, "cc16-16"}};
    }
}
