using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TransportChannelNumCrcTableTable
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
        static TransportChannelNumCrcTableTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0x0, "No CRC"},
                {0x1, "CRC 8"},
                {0x2, "CRC 12"},
                {0x3, "CRC 16"},
                {0x4, "CRC 24"}
            };
        }
    }
}
