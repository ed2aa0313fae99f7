using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AppTypeTable {
        private static Dictionary<uint, string> table;
        
        public static string Lookup(uint key) {
            
            string value = string.Empty;
            
            if (!(table.TryGetValue(key, out value)))
            {
                value = "";
            }
            
            return value;
        }
        static AppTypeTable() {
            Dictionary<uint, string> tmpTable = new Dictionary<uint, string>();
            tmpTable.Add(1, "Normal Text/Voice");
            tmpTable.Add(2, "Low Latency");
            tmpTable.Add(255, "Unknown/Default");
            table = tmpTable;
        }
    }
}
