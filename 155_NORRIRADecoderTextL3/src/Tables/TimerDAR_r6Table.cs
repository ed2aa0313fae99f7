namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TimerDAR_r6Table {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.TimerDAR_r6 key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.TimerDAR_r6), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.TimerDAR_r6), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.TimerDAR_r6, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.TimerDAR_r6, string>() {
                {NORRIRA.Decoder.Messages.L3.TimerDAR_r6.Ms40, "ms40"},
                {NORRIRA.Decoder.Messages.L3.TimerDAR_r6.Ms80, "ms80"},
                {NORRIRA.Decoder.Messages.L3.TimerDAR_r6.Ms120, "ms120"},
                {NORRIRA.Decoder.Messages.L3.TimerDAR_r6.Ms160, "ms160"},
                {NORRIRA.Decoder.Messages.L3.TimerDAR_r6.Ms240, "ms240"},
                {NORRIRA.Decoder.Messages.L3.TimerDAR_r6.Ms320, "ms320"},
                {NORRIRA.Decoder.Messages.L3.TimerDAR_r6.Ms480, "ms480"},
                {NORRIRA.Decoder.Messages.L3.TimerDAR_r6.Ms640, "ms640"},
                {NORRIRA.Decoder.Messages.L3.TimerDAR_r6.Ms960, "ms960"},
                {NORRIRA.Decoder.Messages.L3.TimerDAR_r6.Ms1280, "ms1280"},
                {NORRIRA.Decoder.Messages.L3.TimerDAR_r6.Ms1920, "ms1920"},
                {NORRIRA.Decoder.Messages.L3.TimerDAR_r6.Ms2560, "ms2560"},
                {NORRIRA.Decoder.Messages.L3.TimerDAR_r6.Ms3840, "ms3840"},
                {NORRIRA.Decoder.Messages.L3.TimerDAR_r6.Ms5120, "ms5120"}};
    }
}
