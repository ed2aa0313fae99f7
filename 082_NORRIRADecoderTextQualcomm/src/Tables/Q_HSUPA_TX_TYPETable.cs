using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HSUPA_TX_TYPETable
    {
        private static Dictionary<uint, string> table;

        static Q_HSUPA_TX_TYPETable()
        {
            table = new Dictionary<uint, string>();
            // TX Type
            table.Add(0, "Normal");
            table.Add(1, "Retransmission");
            table.Add(2, "Retransmission Distribution");
        }

        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value))
            {
                return value;
            }
            value = "Unknown";

            return value;
        }
    }
}
