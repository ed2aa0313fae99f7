namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MultiflowMIMOCapabilityTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.MultiflowMIMOCapability key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.MultiflowMIMOCapability), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.MultiflowMIMOCapability), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.MultiflowMIMOCapability, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.MultiflowMIMOCapability, string>() {
                {NORRIRA.Decoder.Messages.L3.MultiflowMIMOCapability.single_stream, "single-stream"},
                {NORRIRA.Decoder.Messages.L3.MultiflowMIMOCapability.dual_stream, "dual-stream"}};
    }
}
