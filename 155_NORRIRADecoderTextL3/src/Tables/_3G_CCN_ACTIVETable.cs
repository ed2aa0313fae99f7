using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class _3G_CCN_ACTIVETable
    {
    
        public static string Lookup(UInt32 key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Undefined value";
            return value;
        }
    
        private static Dictionary<UInt32, string> table =
            new Dictionary<UInt32, string> 
            {
                { 0, "CCN towards 3G cells is disabled in the cell"},
                { 1, "CCN towards 3G cells is enabled in the cell"}
            };
    }
    
}
