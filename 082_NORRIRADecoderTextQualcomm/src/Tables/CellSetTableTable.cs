using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CellSetTableTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string value = String.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "Reserved";
            }
            return value; }
        static CellSetTableTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0x0, "Active set"},
                {0x1, "Other Active Set"},
                {0x2, "Other Monitored Set"}
            };
        }
    }
}
