using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_Hsdpa_Samples_AckNack2bEdition2Table
    {
        private static Dictionary<uint, string> table;

        static Q_Hsdpa_Samples_AckNack2bEdition2Table()
        {
            table = new Dictionary<uint, string>();
            table.Add(0x0, "0");
            table.Add(0x1, "4");
            table.Add(0x2, "8");
            table.Add(0x3, "12");
            table.Add(0x4, "16");
            table.Add(0x5, "20");
            table.Add(0x6, "24");
            table.Add(0x7, "28");
            table.Add(0x8, "32");
            table.Add(0x9, "36");
            table.Add(0xa, "40");
            table.Add(0xb, "44");
            table.Add(0xc, "48");
            table.Add(0xd, "52");
            table.Add(0xe, "56");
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
