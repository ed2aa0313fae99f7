using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DTXIndicatorSacchTableTable
    {
    
        public static string Lookup(int key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Out of range error";
            return value;
        }
    
        private static Dictionary<int, string> table =
            new Dictionary<int, string> 
            {
                { 0, "The MS may use uplink discontinuous transmission on a TCH/F. The MS shall not use uplink discontinuous transmission on a TCH/H."},
                { 1, "The MS shall use uplink discontinuous transmission on a TCH/F. The MS shall not use uplink discontinuous transmission on a TCH/H."},
                { 2, "The MS shall not use uplink discontinuous transmission on a TCH/F. The MS shall not use uplink discontinuous transmission on a TCH/H."},
                { 3, "The MS shall use uplink discontinuous transmission on a TCH/F. The MS may use uplink discontinuous transmission on a TCH/H."},
                { 4, "The MS may use uplink discontinuous transmission on a TCH/F. The MS may use uplink discontinuous transmission on a TCH/H."},
                { 5, "The MS shall use uplink discontinuous transmission on a TCH/F. The MS shall use uplink discontinuous transmission on a TCH/H."},
                { 6, "The MS shall not use uplink discontinuous transmission on a TCH/F. The MS shall use uplink discontinuous transmission on a TCH/H."},
                { 7, "The MS may use uplink discontinuous transmission on a TCH/F. The MS shall use uplink discontinuous transmission on a TCH/H."}
            };
    }
}
