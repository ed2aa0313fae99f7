#region using

using System.CodeDom.Compiler;
using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Text.Norvelio.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GsmBandTable
    {
        private static Dictionary<uint, string> table;

        static GsmBandTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "GSM400" },
                { 1, "GSM900" },
                { 2, "DCS1800" },
                { 3, "PCS1900" },
                { 4, "GSM850" },
                { 5, "0x05H - reserved" },
                { 6, "0x06H - reserved" },
                { 7, "0xffH - Not applicable" },
            };
        }

        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "n/a";
            }

            return value;
        }
    }
}
