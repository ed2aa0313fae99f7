using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_NBNS_ONTTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = "";
            if (!PCM_NBNS_ONTTable.table.TryGetValue(key, out value))
            {
                value = "Reserved";
            }
            return value;
        }

        static PCM_NBNS_ONTTable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(0u, "B-Node");
            dictionary.Add(1u, "P-Node");
            dictionary.Add(2u, "M-Node");
            dictionary.Add(3u, "H-Node");
            PCM_NBNS_ONTTable.table = dictionary;
        }
    }
}
