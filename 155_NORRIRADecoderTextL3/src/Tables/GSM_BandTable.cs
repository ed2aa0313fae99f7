using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GSM_BandTable
    {
    
        public static string Lookup(UInt32 key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Reserved for future use";
            return value;
        }
    
        private static Dictionary<UInt32, string> table =
            new Dictionary<UInt32, string> 
            {
                { 0, "GSM 750"},
                { 1, "DCS 1800"},
                { 2, "PCS 1900"},
                { 3, "GSM T 380"},
                { 4, "GSM T 410"},
                { 5, "GSM T 900"}
            };
    }
    
}
