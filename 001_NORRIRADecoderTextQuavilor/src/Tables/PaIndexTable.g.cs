namespace NORRIRA.Decoder.Text.Quavilor.Tables {
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Quavilor;
    
    
    /// <summary>
    /// Defines the text decoding for the PaIndex enumeration.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PaIndexTable {
        
        /// <summary>
        /// The table used to look up the text for each value.
        /// </summary>
        private static Dictionary<NORRIRA.Decoder.Messages.Quavilor.PaIndex, string> table;
        
        /// <summary>
        /// Looks up the text for the specified value.
        /// </summary>
        public static string Lookup(NORRIRA.Decoder.Messages.Quavilor.PaIndex key) {
			
            string value = string.Empty;
            if(!PaIndexTable.table.TryGetValue(key, out value)) {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Quavilor.PaIndex), key)) {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Quavilor.PaIndex), key);
                }
                else {
                    value = "Unknown";
                }
            }
			
            return value;
        }
        
        static PaIndexTable() {
            Dictionary<NORRIRA.Decoder.Messages.Quavilor.PaIndex, string> tempTable = new Dictionary<NORRIRA.Decoder.Messages.Quavilor.PaIndex, string>();
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.PaIndex)(0)), "-9 dBm (0.125 W)");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.PaIndex)(1)), "-6 dBm (0.25 W)");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.PaIndex)(2)), "-3 dBm ( 0.5 W)");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.PaIndex)(3)), "0 dBm (1 W)");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.PaIndex)(4)), "1 dBm (1.25 W)");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.PaIndex)(5)), "2 dBm (1.57 W)");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.PaIndex)(6)), "3 dBm (2 W)");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.PaIndex)(7)), "6 dBm (4 W)");
            PaIndexTable.table = tempTable;
        }
    }
}
