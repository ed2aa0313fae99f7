using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QULTPCTableTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string value = String.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "Unknown";
            }
            return value; }
        static QULTPCTableTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0x0, "UL"},
                {0x1, "PRACH"},
                {0x2, "UL"},
                {0x3, "DPCCH"}
            };
        }
    }
}
