using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SiChangeFieldTable
    {
    
        public static string Lookup(UInt32 key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Update of unknown SI message type";
            return value;
        }
    
        private static Dictionary<UInt32, string> table =
            new Dictionary<UInt32, string> 
            {
                { 0, "Update of unspecified SI message or SI messages"},
                { 1, "Update of SI1 message"},
                { 2, "Update of SI2, SI2 bis or SI2 ter message or any instance of SI2quater messages"},
                { 3, "Update of SI3, SI4, SI7, SI8, SI16 or SI17 message"},
                { 4, "Update of SI9 message"},
                { 5, "Update of SI18 or SI20 message"},
                { 6, "Update of SI19 message"},
                { 7, "Update of SI15 message"},
                { 8, "Update of SI2n message"}
            };
    }
    
}
