using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ApplicationFailureTable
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

        static ApplicationFailureTable()
        {
            Dictionary<uint, string> entries = new Dictionary<uint, string>();
            entries.Add(0u, "");
            table = entries;
        }
    }
}
