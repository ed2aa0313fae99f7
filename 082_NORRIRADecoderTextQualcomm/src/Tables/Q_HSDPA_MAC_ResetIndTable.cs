using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HSDPA_MAC_ResetIndTable
    {
        private static Dictionary<uint, string> table;

        static Q_HSDPA_MAC_ResetIndTable()
        {
            table = new Dictionary<uint, string>();
            table.Add(0, "Normal");
            table.Add(0x1, "TSN Reset");
        }

        public static string Lookup(uint key)
        {
            string value = string.Empty;

            // Return Unknown if value is not found for this key
            if (!table.TryGetValue(key, out value))
            {
                value = "Unknown";
            }

            return value;
        }
    }
}
