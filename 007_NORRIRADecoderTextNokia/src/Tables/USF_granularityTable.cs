using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    /// <summary>
    /// Enumeration table ported from C++ Decoder 8.3.1.102. For internal NORRIRA use only.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class USF_granularityTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string result = String.Empty;
            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            return "N/A";

        }

        static USF_granularityTable()
        {
            table = new Dictionary<uint, string>();
            table.Add(0u, "1 Prepended block");
            table.Add(1u, "4 Prepended blocks");
            table.Add(255u, "(Not Figured out)");
        }
    }
}
