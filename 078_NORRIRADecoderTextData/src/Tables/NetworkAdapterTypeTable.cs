using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NetworkAdapterTypeTable
    {
        private static Dictionary<int, string> table;

        public static string Lookup(int key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "";
            }
            return value;
        }

        static NetworkAdapterTypeTable()
        {
            Dictionary<int, string> entries = new Dictionary<int, string>();
            entries.Add(-1, "");
            entries.Add(0, "");
            entries.Add(1, "");
            entries.Add(2, "");
            entries.Add(3, "");
            table = entries;
        }
    }
}
