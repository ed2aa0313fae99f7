using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class maxNumberOfRlcUmEntitiesTable
    {
    
        public static string Lookup(UInt32 key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Reserved";
            return value;
        }
    
        private static Dictionary<UInt32, string> table =
            new Dictionary<UInt32, string> 
            {
                { 0, "3 RLC-UM entities"},
                { 1, "4 RLC-UM entities"},
                { 2, "5 RLC-UM entities"},
                { 3, "6 RLC-UM entities"},
                { 4, "8 RLC-UM entities"}
            };
    }
    
}
