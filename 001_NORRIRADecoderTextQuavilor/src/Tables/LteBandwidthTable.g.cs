namespace NORRIRA.Decoder.Text.Quavilor.Tables {
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Quavilor;
    
    
    /// <summary>
    /// Defines the text decoding for the LteBandwidth enumeration.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class LteBandwidthTable {
        
        /// <summary>
        /// The table used to look up the text for each value.
        /// </summary>
        private static Dictionary<NORRIRA.Decoder.Messages.Quavilor.LteBandwidth, string> table;
        
        /// <summary>
        /// Looks up the text for the specified value.
        /// </summary>
        public static string Lookup(NORRIRA.Decoder.Messages.Quavilor.LteBandwidth key) {
			
            string value = string.Empty;
            if(!LteBandwidthTable.table.TryGetValue(key, out value)) {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Quavilor.LteBandwidth), key)) {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Quavilor.LteBandwidth), key);
                }
                else {
                    value = "Unknown";
                }
            }
			
            return value;
        }
        
        static LteBandwidthTable() {
            LteBandwidthTable.table = new Dictionary<NORRIRA.Decoder.Messages.Quavilor.LteBandwidth, string>() {
                    {((NORRIRA.Decoder.Messages.Quavilor.LteBandwidth)(0)), "1.4 MHz"},
                    {((NORRIRA.Decoder.Messages.Quavilor.LteBandwidth)(1)), "3 MHz"},
                    {((NORRIRA.Decoder.Messages.Quavilor.LteBandwidth)(2)), "5 MHz"},
                    {((NORRIRA.Decoder.Messages.Quavilor.LteBandwidth)(3)), "10 MHz"},
                    {((NORRIRA.Decoder.Messages.Quavilor.LteBandwidth)(4)), "15 MHz"},
                    {((NORRIRA.Decoder.Messages.Quavilor.LteBandwidth)(5)), "20 MHz"}};
        }
    }
}
