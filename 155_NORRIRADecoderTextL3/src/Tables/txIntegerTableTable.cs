using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class txIntegerTableTable
    {
    
        public static string Lookup(UInt32 key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Out of range";
            return value;
        }
    
        private static Dictionary<UInt32, string> table =
            new Dictionary<UInt32, string> 
            {
                { 0, "3 slots used"},
                { 1, "4 slots used"},
                { 2, "5 slots used"},
                { 3, "6 slots used"},
                { 4, "7 slots used"},
                { 5, "8 slots used"},
                { 6, "9 slots used"},
                { 7, "10 slots used"},
                { 8, "11 slots used"},
                { 9, "12 slots used"},
                { 10, "14 slots used"},
                { 11, "16 slots used"},
                { 12, "20 slots used"},
                { 13, "25 slots used"},
                { 14, "32 slots used"},
                { 15, "50 slots used"}
            };
    }
    
}
