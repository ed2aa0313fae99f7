namespace NORRIRA.Decoder.Text.Quavilor.Tables {
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Quavilor;
    
    
    /// <summary>
    /// Defines the text decoding for the RrcAsnVersion enumeration.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RrcAsnVersionTable {
        
        /// <summary>
        /// The table used to look up the text for each value.
        /// </summary>
        private static Dictionary<NORRIRA.Decoder.Messages.Quavilor.RrcAsnVersion, string> table;
        
        /// <summary>
        /// Looks up the text for the specified value.
        /// </summary>
        public static string Lookup(NORRIRA.Decoder.Messages.Quavilor.RrcAsnVersion key) {
			
            string value = string.Empty;
            if(!RrcAsnVersionTable.table.TryGetValue(key, out value)) {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Quavilor.RrcAsnVersion), key)) {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Quavilor.RrcAsnVersion), key);
                }
                else {
                    value = "Unknown";
                }
            }
			
            return value;
        }
        
        static RrcAsnVersionTable() {
            Dictionary<NORRIRA.Decoder.Messages.Quavilor.RrcAsnVersion, string> tempTable = new Dictionary<NORRIRA.Decoder.Messages.Quavilor.RrcAsnVersion, string>();
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.RrcAsnVersion)(0)), "Rlease ?");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.RrcAsnVersion)(1)), "Release 8");
            RrcAsnVersionTable.table = tempTable;
        }
    }
}
