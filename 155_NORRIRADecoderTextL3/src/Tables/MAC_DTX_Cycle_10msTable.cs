namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MAC_DTX_Cycle_10msTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_10ms key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_10ms), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_10ms), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_10ms, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_10ms, string>() {
                {NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_10ms.Sub_frames_5, "sub-frames-5"},
                {NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_10ms.Sub_frames_10, "sub-frames-10"},
                {NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_10ms.Sub_frames_20, "sub-frames-20"},
                {NORRIRA.Decoder.Messages.L3.MAC_DTX_Cycle_10ms.Spare1, "spare1"}};
    }
}
