namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MaximumAM_EntityNumberRLC_CapTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.MaximumAM_EntityNumberRLC_Cap key) {
            string returnValue = string.Empty;
            if ((table.TryGetValue(key, out returnValue) == false)) {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.MaximumAM_EntityNumberRLC_Cap), key)) {
                    returnValue = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.MaximumAM_EntityNumberRLC_Cap), key);
                }
                else {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.MaximumAM_EntityNumberRLC_Cap, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.MaximumAM_EntityNumberRLC_Cap, string>() {
                {NORRIRA.Decoder.Messages.L3.MaximumAM_EntityNumberRLC_Cap.dummy, "dummy"},
                {NORRIRA.Decoder.Messages.L3.MaximumAM_EntityNumberRLC_Cap.am4, "am4"},
                {NORRIRA.Decoder.Messages.L3.MaximumAM_EntityNumberRLC_Cap.am5, "am5"},
                {NORRIRA.Decoder.Messages.L3.MaximumAM_EntityNumberRLC_Cap.am6, "am6"},
                {NORRIRA.Decoder.Messages.L3.MaximumAM_EntityNumberRLC_Cap.am8, "am8"},
                {NORRIRA.Decoder.Messages.L3.MaximumAM_EntityNumberRLC_Cap.am16, "am16"},
                {NORRIRA.Decoder.Messages.L3.MaximumAM_EntityNumberRLC_Cap.am30, "am30"}};
    }
}
