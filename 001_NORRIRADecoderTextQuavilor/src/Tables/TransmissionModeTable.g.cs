namespace NORRIRA.Decoder.Text.Quavilor.Tables {
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Quavilor;
    
    
    /// <summary>
    /// Defines the text decoding for the TransmissionMode enumeration.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TransmissionModeTable {
        
        /// <summary>
        /// The table used to look up the text for each value.
        /// </summary>
        private static Dictionary<NORRIRA.Decoder.Messages.Quavilor.TransmissionMode, string> table;
        
        /// <summary>
        /// Looks up the text for the specified value.
        /// </summary>
        public static string Lookup(NORRIRA.Decoder.Messages.Quavilor.TransmissionMode key) {
			
            string value = string.Empty;
            if(!TransmissionModeTable.table.TryGetValue(key, out value)) {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Quavilor.TransmissionMode), key)) {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Quavilor.TransmissionMode), key);
                }
                else {
                    value = "Unknown";
                }
            }
			
            return value;
        }
        
        static TransmissionModeTable() {
            Dictionary<NORRIRA.Decoder.Messages.Quavilor.TransmissionMode, string> tempTable = new Dictionary<NORRIRA.Decoder.Messages.Quavilor.TransmissionMode, string>();
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.TransmissionMode)(0)), "Single Antenna Port0 (1TX)");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.TransmissionMode)(17)), "Transmit Diversity (2TX)");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.TransmissionMode)(32)), "Transmit Diversity (4TX)");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.TransmissionMode)(49)), "CDD and Transmit Diversity (2TX)");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.TransmissionMode)(33)), "CDD and Transmit Diversity (4TX)");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.TransmissionMode)(64)), "CDM CDD (4TX)");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.TransmissionMode)(65)), "CDM CDD (2TX)");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.TransmissionMode)(48)), "Precoding Multiplexing (4TX) ");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.TransmissionMode)(81)), "SU-MIMO (2 layer)");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.TransmissionMode)(96)), "SU-MIMO (4 layer)");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.TransmissionMode)(97)), "TxD + SU-MIMO");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.TransmissionMode)(80)), "MU-MIMO");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.TransmissionMode)(112)), "MU-MIMO");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.TransmissionMode)(113)), "MU-MIMO + TxD");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.TransmissionMode)(16)), "1port-Precoding");
            tempTable.Add(((NORRIRA.Decoder.Messages.Quavilor.TransmissionMode)(3)), "Unknown");
            TransmissionModeTable.table = tempTable;
        }
    }
}
