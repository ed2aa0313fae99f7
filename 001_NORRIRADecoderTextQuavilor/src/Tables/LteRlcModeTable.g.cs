namespace NORRIRA.Decoder.Text.Quavilor.Tables {
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Quavilor;
    
    
    /// <summary>
    /// Defines the text decoding for the LteRlcMode enumeration.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class LteRlcModeTable {
        
        /// <summary>
        /// The table used to look up the text for each value.
        /// </summary>
        private static Dictionary<NORRIRA.Decoder.Messages.Quavilor.LteRlcMode, string> table;
        
        /// <summary>
        /// Looks up the text for the specified value.
        /// </summary>
        public static string Lookup(NORRIRA.Decoder.Messages.Quavilor.LteRlcMode key) {
			
            string value = string.Empty;
            if(!LteRlcModeTable.table.TryGetValue(key, out value)) {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Quavilor.LteRlcMode), key)) {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Quavilor.LteRlcMode), key);
                }
                else {
                    value = "Unknown";
                }
            }
			
            return value;
        }
        
        static LteRlcModeTable() {
            Dictionary<NORRIRA.Decoder.Messages.Quavilor.LteRlcMode, string> tempTable = new Dictionary<NORRIRA.Decoder.Messages.Quavilor.LteRlcMode, string>();
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.LteRlcMode)(0)), "TM");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.LteRlcMode)(1)), "UM");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.LteRlcMode)(2)), "AM");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.LteRlcMode)(3)), "UM");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.LteRlcMode)(4)), "UM");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.LteRlcMode)(5)), "AM");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.LteRlcMode)(6)), "AM");
            LteRlcModeTable.table = tempTable;
        }
    }
}
