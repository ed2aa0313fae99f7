#region using

using System.CodeDom.Compiler;
using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Text.Norvelio.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GprsCsMcsTable
    {
        private static Dictionary<uint, string> table;

        static GprsCsMcsTable()
        {
            table = new Dictionary<uint, string>
            {
                { 7, "CS-1 (GPRS MCS-1)" },
                { 8, "0x08 - GPRS MCS-2" },
                { 9, "0x09 - GPRS MCS-3" },
                { 10, "0x0A - GPRS MCS-4" },
                { 11, "0x0B - reserved" },
                { 12, "0x0C - Not applicable" },
                { 13, "0x0D - reserved" },
                { 14, "0x0E - reserved" },
                { 15, "0x0F - reserved" },
                { 16, "0x10 - reserved" },
                { 17, "0x11 - reserved" },
                { 18, "0x12 - reserved" },
                { 19, "0x13 - reserved" }
            };
        }

        public static string Lookup(uint key)
        {
            var value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "n/a";
            }

            return value;
        }
    }
}
