using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class qsearch_iTable
    {
    
        public static string Lookup(UInt32 key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Never search for 3G cells";
            return value;
        }
    
        private static Dictionary<UInt32, string> table =
            new Dictionary<UInt32, string> 
            {
                { 0, "Search for 3G cells if signal level is below 98 dBm"},
                { 1, "Search for 3G cells if signal level is below 94 dBm"},
                { 2, "Search for 3G cells if signal level is below 90 dBm"},
                { 3, "Search for 3G cells if signal level is below 86 dBm"},
                { 4, "Search for 3G cells if signal level is below 82 dBm"},
                { 5, "Search for 3G cells if signal level is below 78 dBm"},
                { 6, "Search for 3G cells if signal level is below 74 dBm"},
                { 7, "Always search for 3G cells"},
                { 8, "Search for 3G cells if signal level is above 78 dBm"},
                { 9, "Search for 3G cells if signal level is above 74 dBm"},
                { 10, "Search for 3G cells if signal level is above 70 dBm"},
                { 11, "Search for 3G cells if signal level is above 66 dBm"},
                { 12, "Search for 3G cells if signal level is above 62 dBm"},
                { 13, "Search for 3G cells if signal level is above 58 dBm"},
                { 14, "Search for 3G cells if signal level is above 54 dBm"}
            };
    }
    
}
