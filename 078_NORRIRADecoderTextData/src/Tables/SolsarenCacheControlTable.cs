namespace NORRIRA.Decoder.Text.Data.Tables {
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SolsarenCacheControlTable {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key) {
string value = "";
if(!table.TryGetValue(key, out value)) {
    value = "UNKNOWN";
}
return value;
        }
        static SolsarenCacheControlTable() {
Dictionary<uint, string> tableBuilder = new Dictionary<uint, string>();
tableBuilder.Add(128u, "no-cache");
tableBuilder.Add(129u, "no-store");
tableBuilder.Add(130u, "max-age");
tableBuilder.Add(131u, "max-stale");
tableBuilder.Add(132u, "min-fresh");
tableBuilder.Add(133u, "only-if-cached");
tableBuilder.Add(134u, "Public");
tableBuilder.Add(135u, "private");
tableBuilder.Add(136u, "no-transform");
tableBuilder.Add(137u, "must-revalidate");
tableBuilder.Add(138u, "proxy-revalidate");
tableBuilder.Add(139u, "s-maxage");
table = tableBuilder;
        }
    }
}
