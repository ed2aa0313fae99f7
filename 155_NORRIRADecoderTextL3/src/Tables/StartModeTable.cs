using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class StartModeTable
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
                { 0, "CODEC_MODE_1 (Represents the lowest codec mode (lowest bit-rate) of the ACS)"},
                { 1, "CODEC_MODE_2 (Represents the second lowest mode, if the ACS includes more than one mode)"},
                { 2, "CODEC_MODE_3 (Represents the third lowest mode, if the ACS includes more than two modes)"},
                { 3, "CODEC_MODE_4 (Represents the highest mode, if the ACS includes four modes)"}
            };
    }
    
}
