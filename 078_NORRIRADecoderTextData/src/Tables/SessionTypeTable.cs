using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SessionTypeTable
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

        static SessionTypeTable()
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
            entries.Add(10u, "");
            entries.Add(11u, "");
            entries.Add(12u, "");
            entries.Add(13u, "");
            entries.Add(14u, "");
            entries.Add(15u, "");
            entries.Add(16u, "");
            entries.Add(17u, "");
            entries.Add(18u, "");
            entries.Add(19u, "");
            entries.Add(20u, "");
            entries.Add(21u, "");
            entries.Add(22u, "");
            entries.Add(23u, "");
            entries.Add(24u, "");
            entries.Add(26u, "");
            entries.Add(27u, "");
            entries.Add(28u, "");
            entries.Add(29u, "");
            entries.Add(30u, "");
            entries.Add(31u, "");
            entries.Add(32u, "");
            table = entries;
        }
    }
}
