namespace NORRIRA.Decoder.Text.Data.Tables {
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_PPP_CC_CODETable {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key) {
string value = "";
if(!table.TryGetValue(key, out value)) {
    value = "UNKNOWN";
}
return value;
        }
        static PCM_PPP_CC_CODETable() {
Dictionary<uint, string> tableBuilder = new Dictionary<uint, string>();
tableBuilder.Add(1u, "NORMAL");
tableBuilder.Add(2u, "ANSWER");
tableBuilder.Add(3u, "BUSY");
tableBuilder.Add(4u, "NOANSWER");
tableBuilder.Add(5u, "REJECT");
tableBuilder.Add(6u, "ABSENT");
tableBuilder.Add(7u, "AMRDISAB");
tableBuilder.Add(14u, "DROPPED");
tableBuilder.Add(15u, "ABORTED");
table = tableBuilder;
        }
    }
}
