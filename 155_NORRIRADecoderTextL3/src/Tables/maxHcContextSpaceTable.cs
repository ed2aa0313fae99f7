using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class maxHcContextSpaceTable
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
                { 0, "512 bytes"},
                { 1, "1024 bytes"},
                { 2, "2048 bytes"},
                { 3, "4096 bytes"},
                { 4, "8192 bytes"},
                { 5, "16384 bytes"},
                { 6, "32768 bytes"},
                { 7, "65536 bytes"},
                { 8, "131072 bytes"}
            };
    }
    
}
