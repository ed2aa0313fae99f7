using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_MacDFlow_ChannelModeTable
    {
        private static Dictionary<uint, string> table;

        static Q_MacDFlow_ChannelModeTable()
        {
            table = new Dictionary<uint, string>();
            table.Add(0x00, "MAC-e/es");
            table.Add(0x01, "MAC-renbebex");
            table.Add(0x02, "MAC-i/is");
            table.Add(0x03, "MAC-i/is");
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
