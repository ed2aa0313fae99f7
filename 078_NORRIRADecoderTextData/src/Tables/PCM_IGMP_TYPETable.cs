using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_IGMP_TYPETable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string result = "";
            if (!PCM_IGMP_TYPETable.table.TryGetValue(key, out result))
            {
                result = "Unknown";
            }
            return result;
        }

        static PCM_IGMP_TYPETable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(17u, "Type 17");
            dictionary.Add(18u, "Type 18");
            dictionary.Add(22u, "Type 22");
            dictionary.Add(23u, "Type 23");
            dictionary.Add(34u, "Type 34");
            PCM_IGMP_TYPETable.table = dictionary;
        }
    }
}
