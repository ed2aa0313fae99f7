using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CdmaRxStateTable {
        private static Dictionary<uint, string> table;
        
        public static string Lookup(uint key) {
            
            string value = string.Empty;
            
            if (!(table.TryGetValue(key, out value)))
            {
                value = "";
            }
            
            return value;
        }
        static CdmaRxStateTable() {
            Dictionary<uint, string> tmpTable = new Dictionary<uint, string>();
            tmpTable.Add(0, "Traffic");
            tmpTable.Add(1, "Slotted");
            tmpTable.Add(2, "Monitor");
            tmpTable.Add(3, "PSMM");
            tmpTable.Add(4, "Access");
            tmpTable.Add(5, "CDMA OFF");
            table = tmpTable;
        }
    }
}
