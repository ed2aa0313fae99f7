using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HSUPA_TTITable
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
        static Q_HSUPA_TTITable()
        {
            table = new Dictionary<uint, string>()
            {
                {0x0, "2ms"},
                {0x1, "10ms"}
            };
        }
    }
}
