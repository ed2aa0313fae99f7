namespace NORRIRA.Decoder.Text.Data.Tables {
    
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ControlBitsTable {
        private static Dictionary<NORRIRA.Decoder.Messages.Data.ControlBits, string> table;
        public static string Lookup(NORRIRA.Decoder.Messages.Data.ControlBits key) {
string value = "";
if(!table.TryGetValue(key, out value)) {
    if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Data.ControlBits),key)) {
        value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Data.ControlBits),key);
    }
    else {
        value = "UNKNOWN";
    }
}
return value;
        }
        public static string Lookup(NORRIRA.Decoder.Messages.Data.ControlBits bit, NORRIRA.Decoder.Messages.Data.ControlBits value) {
if(bit == NORRIRA.Decoder.Messages.Data.ControlBits.None) {
    // Return for None entries...
    if(value == NORRIRA.Decoder.Messages.Data.ControlBits.None) {
        return Lookup(bit);
    }
    else {
        return string.Empty;
    }
}
else {
    if((value & bit) == bit) {
        return Lookup(bit);
    }
}
return string.Empty;
        }
        static ControlBitsTable() {
Dictionary<NORRIRA.Decoder.Messages.Data.ControlBits, string> tableBuilder = new Dictionary<NORRIRA.Decoder.Messages.Data.ControlBits, string>();
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.ControlBits.BOTH, "BOTH");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.ControlBits.EXEC, "EXEC");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.ControlBits.POST, "POST");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.ControlBits.PROT, "PROT");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.ControlBits.READ, "READ");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.ControlBits.SOTE, "SOTE");
table = tableBuilder;
        }
    }
}
