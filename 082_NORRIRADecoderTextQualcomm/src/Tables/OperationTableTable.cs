using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OperationTableTable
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
        static OperationTableTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0x0, "Release"},
                {0x1, "Initialize"},
                {0x2, "Limited Power Increase"},
                {0x3, "Add"}
            };
        }
    }
}
