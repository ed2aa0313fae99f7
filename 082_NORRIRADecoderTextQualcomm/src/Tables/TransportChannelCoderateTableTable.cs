using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TransportChannelCoderateTableTable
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
        static TransportChannelCoderateTableTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0x0, "Rate 1/2"},
                {0x1, "Rate 1/3"},
                {0x2, "No Coding"},
                {0x3, "Rate 4/5 hard set only"}
            };
        }
    }
}
