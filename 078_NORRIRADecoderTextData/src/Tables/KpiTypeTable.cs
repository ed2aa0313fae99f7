using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class KpiTypeTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "";
            }
            return value;
        }

        static KpiTypeTable()
        {
            Dictionary<uint, string> entries = new Dictionary<uint, string>();
            entries.Add(0u, "");
            entries.Add(1u, "");
            entries.Add(2u, "");
            entries.Add(3u, "");
            entries.Add(4u, "");
            entries.Add(5u, "");
            entries.Add(6u, "");
            entries.Add(7u, "");
            entries.Add(8u, "");
            entries.Add(9u, "");
            table = entries;
        }
    }
}
