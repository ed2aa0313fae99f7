using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_NBDS_SNTFLAGSTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string result = "";
            if (!PCM_NBDS_SNTFLAGSTable.table.TryGetValue(key, out result))
            {
                result = "Reserved";
            }
            return result;
        }

        static PCM_NBDS_SNTFLAGSTable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(0u, "B-Node");
            dictionary.Add(1u, "P-Node");
            dictionary.Add(2u, "M-Node");
            dictionary.Add(3u, "Type 3");
            PCM_NBDS_SNTFLAGSTable.table = dictionary;
        }
    }
}
