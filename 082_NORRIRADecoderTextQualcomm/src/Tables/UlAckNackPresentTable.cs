using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UlAckNackPresentTable
    {
        private static Dictionary<UlAckNackPresent, string> table;

        public static string Lookup(UlAckNackPresent key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(UlAckNackPresent), key))
                {
                    value = Enum.GetName(typeof(UlAckNackPresent), key);
                }
                else
                {
                    value = "<Reserved value>";
                }
            }
            return value;
        }

        static UlAckNackPresentTable()
        {
            table = new Dictionary<UlAckNackPresent, string>();
            table.Add(UlAckNackPresent.AckNackPresent, "AckNackPresent");
            table.Add(UlAckNackPresent.AckNackAbsent, "AckNackAbsent");
            table.Add(UlAckNackPresent.AckNackResRelease, "AckNackResRelease");
        }
    }
}
