namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Feedback_cycleTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.Feedback_cycle key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.Feedback_cycle), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.Feedback_cycle), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.Feedback_cycle, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.Feedback_cycle, string>() {
                {NORRIRA.Decoder.Messages.L3.Feedback_cycle.Fc0, "fc0"},
                {NORRIRA.Decoder.Messages.L3.Feedback_cycle.Fc2, "fc2"},
                {NORRIRA.Decoder.Messages.L3.Feedback_cycle.Fc4, "fc4"},
                {NORRIRA.Decoder.Messages.L3.Feedback_cycle.Fc8, "fc8"},
                {NORRIRA.Decoder.Messages.L3.Feedback_cycle.Fc10, "fc10"},
                {NORRIRA.Decoder.Messages.L3.Feedback_cycle.Fc20, "fc20"},
                {NORRIRA.Decoder.Messages.L3.Feedback_cycle.Fc40, "fc40"},
                {NORRIRA.Decoder.Messages.L3.Feedback_cycle.Fc80, "fc80"},
                {NORRIRA.Decoder.Messages.L3.Feedback_cycle.Fc160, "fc160"}};
    }
}
