using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class dataConnectionTableTable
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

        static dataConnectionTableTable()
        {
            Dictionary<uint, string> entries = new Dictionary<uint, string>();
            entries.Add(0u, "");
            entries.Add(1u, "");
            table = entries;
        }
    }
}
