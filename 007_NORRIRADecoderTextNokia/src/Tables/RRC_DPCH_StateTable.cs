using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    /// <summary>
    /// Enumeration table ported from C++ Decoder 8.3.1.102. For internal NORRIRA use only.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RRC_DPCH_StateTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string result = String.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else
            {
                return "N/A";
            }
        }

        static RRC_DPCH_StateTable()
        {
            table = new Dictionary<uint, string>();
            table.Add(0, "RRC_CELL_DCH");
            table.Add(1, "RRC_CELL_FACH");
        }
    }
}
