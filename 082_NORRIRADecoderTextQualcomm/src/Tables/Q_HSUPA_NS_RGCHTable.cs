using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HSUPA_NS_RGCHTable
    {
        private static Dictionary<uint, string> table;

        static Q_HSUPA_NS_RGCHTable()
        {
            table = new Dictionary<uint, string>();
            table.Add(0, "Invalid");
            table.Add(1, "UP");
            table.Add(2, "Hold");
            table.Add(3, "DOWN");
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
