namespace NORRIRA.Decoder.Text.Quavilor.Tables {
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Quavilor;
    
    
    /// <summary>
    /// Defines the text decoding for the BandTable enumeration.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class BandTable {
        
        /// <summary>
        /// The table used to look up the text for each value.
        /// </summary>
        private static Dictionary<NORRIRA.Decoder.Messages.Quavilor.Band, string> table;
        
        /// <summary>
        /// Looks up the text for the specified value.
        /// </summary>
        public static string Lookup(NORRIRA.Decoder.Messages.Quavilor.Band key) {
			
            string value = string.Empty;
            if(!BandTable.table.TryGetValue(key, out value)) {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Quavilor.Band), key)) {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Quavilor.Band), key);
                }
                else {
                    value = "Unknown";
                }
            }
			
            return value;
        }
        
        static BandTable() {
            Dictionary<NORRIRA.Decoder.Messages.Quavilor.Band, string> tempTable = new Dictionary<NORRIRA.Decoder.Messages.Quavilor.Band, string>();
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(1)), "3G - Class 1 - Europe, Japan, China - 2100 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(2)), "3G - Class 2 - USA - 1900 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(4)), "3G - Class 3 - Japan - 1700 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(8)), "3G - Class 4 - USA - 1700 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(16)), "3G - Class 5 - USA - 850 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(32)), "3G - Class 6 - Japan - 800 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(64)), "3G - Class 7 - Europe - 2600 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(128)), "3G - Class 8 - Europe, Japan, China - 900 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(256)), "3G - Class 9 - Japan - 1700 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(512)), "3G - Class 10 - USA - 1700/2100 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(1024)), "3G - Class 11 - Japan - 1500 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(2048)), "3G - Class 12 - USA - 850 MHz or Japan - 800 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(4096)), "3G - Class 13 - USA - 450 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(8192)), "3G - Class 14 - USA - 700 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(65536)), "4G - Class 17 - Europe, Asia-Pacific - 800 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(4294967296)), "4G - Class 33 - Europe, Asia-Pacific - 2100 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(8589934592)), "4G - Class 34 - Europe, Asia-Pacific - 2100 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(17179869184)), "4G - Class 35 - USA - 1900 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(34359738368)), "4G - Class 36 - Europe - 1900 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(68719476736)), "4G - Class 37 - North America - 1900 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(137438953472)), "4G - Class 38 - Europe - 2600 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(274877906944)), "4G - Class 39 - China - 1900 MHz");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.Band)(549755813888)), "4G - Class 40 - Asia-Pacific - 2300 MHz");
            BandTable.table = tempTable;
        }
    }
}
