using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class q_offsetTable
    {
    
        public static string Lookup(UInt32 key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "RLA_C offset 28 dB";
            return value;
        }
    
        private static Dictionary<UInt32, string> table =
            new Dictionary<UInt32, string> 
            {
                { 0, "Always select a cell if acceptable"},
                { 1, "RLA_C offset -28 dB"},
                { 2, "RLA_C offset -24 dB"},
                { 3, "RLA_C offset -20 dB"},
                { 4, "RLA_C offset -16 dB"},
                { 5, "RLA_C offset -12 dB"},
                { 6, "RLA_C offset -8 dB"},
                { 7, "RLA_C offset -4 dB"},
                { 8, "RLA_C offset 0 dB"},
                { 9, "RLA_C offset 4 dB"},
                { 10, "RLA_C offset 8 dB"},
                { 11, "RLA_C offset 12 dB"},
                { 12, "RLA_C offset 16 dB"},
                { 13, "RLA_C offset 20 dB"},
                { 14, "RLA_C offset 24 dB"}
            };
    }
    
}
