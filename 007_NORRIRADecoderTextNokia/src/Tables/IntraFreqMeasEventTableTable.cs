using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    /// <summary>
    /// Enumeration table ported from C++ Decoder 8.3.1.102. For internal NORRIRA use only.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IntraFreqMeasEventTableTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string text = String.Empty;
            if (!table.TryGetValue(key, out text))
            {
                text = "N/A";
            }
            return text;
        }

        static IntraFreqMeasEventTableTable()
        {
            table = new Dictionary<uint, string>();
            table.Add(0, "e1a");
            table.Add(1, "e1b");
            table.Add(2, "e1c");
            table.Add(3, "e1d");
            table.Add(4, "e1e");
            table.Add(5, "e1f");
        }
    }
}
