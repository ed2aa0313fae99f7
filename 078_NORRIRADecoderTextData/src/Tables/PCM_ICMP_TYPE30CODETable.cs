using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_ICMP_TYPE30CODETable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string result = "";
            if (!PCM_ICMP_TYPE30CODETable.table.TryGetValue(key, out result))
            {
                result = "Reserved";
            }
            return result;
        }

        static PCM_ICMP_TYPE30CODETable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(0u, "Error in Header");
            dictionary.Add(1u, "Unknown Option Type");
            PCM_ICMP_TYPE30CODETable.table = dictionary;
        }
    }
}
