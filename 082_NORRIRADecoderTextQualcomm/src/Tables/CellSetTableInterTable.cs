using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CellSetTableInterTable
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
        static CellSetTableInterTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0x0, "Other Active Set"},
                {0x2, "Other Monitored Set"}
            };
        }
    }
}
