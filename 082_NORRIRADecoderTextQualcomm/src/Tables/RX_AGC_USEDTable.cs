using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RX_AGC_USEDTable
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
        static RX_AGC_USEDTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0x0, "WB-AGC0"},
                {0x1, "WB-AGC1"}
            };
        }
    }
}
