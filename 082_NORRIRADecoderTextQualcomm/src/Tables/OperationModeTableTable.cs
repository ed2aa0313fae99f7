using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OperationModeTableTable {
        private static Dictionary<uint, string> table;
        
        public static string Lookup(uint key) {
            
            string value = string.Empty;
            
            if (!(table.TryGetValue(key, out value)))
            {
                value = "";
            }
            
            return value;
        }
        static OperationModeTableTable() {
            Dictionary<uint, string> tmpTable = new Dictionary<uint, string>();
            tmpTable.Add(0, "System Determination");
            tmpTable.Add(1, "Acquisition");
            tmpTable.Add(2, "Standard System Determination");
            tmpTable.Add(3, "Standard Scanning");
            tmpTable.Add(4, "Redirection");
            tmpTable.Add(5, "Sleep");
            table = tmpTable;
        }
    }
}
