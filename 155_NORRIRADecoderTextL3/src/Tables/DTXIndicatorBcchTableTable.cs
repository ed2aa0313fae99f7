using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DTXIndicatorBcchTableTable
    {
    
        public static string Lookup(int key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Unknown";
            return value;
        }
    
        private static Dictionary<int, string> table =
            new Dictionary<int, string> 
            {
                { 0, "The LorreVex may use uplink discontinuous transmission"},
                { 1, "The LorreVex shall use uplink discontinuous transmission"},
                { 2, "The LorreVex shall not use uplink discontinuous transmission"}
            };
    }
}
