using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CellCyclicPrefixTypeTable
    {
        private static Dictionary<CellCyclicPrefixType, string> table;

        public static string Lookup(CellCyclicPrefixType key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(CellCyclicPrefixType), key))
                {
                    value = Enum.GetName(typeof(CellCyclicPrefixType), key);
                }
                else
                {
                    value = "<Reserved value>";
                }
            }
            return value;
        }

        static CellCyclicPrefixTypeTable()
        {
            table = new Dictionary<CellCyclicPrefixType, string>();
            table.Add(CellCyclicPrefixType._12MicroSeconds_1024_Tc, "12µs (1024 Tc)");
            table.Add(CellCyclicPrefixType._12MicroSeconds_2048_Tc, "12µs (2048 Tc)");
            table.Add(CellCyclicPrefixType._35MicroSeconds_3, "35µs (3/2048)");
            table.Add(CellCyclicPrefixType._50MicroSeconds_16, "50µs (16/2048)");
        }
    }
}
