using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UplinkEgprs2_10_5_2_8bTable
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
                { 0, "The MS does not support EGPRS2-A or EGPRS2-B in the uplink"},
                { 1, "The MS supports EGPRS2-A in the uplink"},
                { 2, "The MS supports both EGPRS2-A and EGPRS2-B in the uplink"}
            };
    }
    
}
