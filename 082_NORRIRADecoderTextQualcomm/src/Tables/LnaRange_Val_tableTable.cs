using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LnaRange_Val_tableTable
    {
        private static Dictionary<uint, string> table;

        static LnaRange_Val_tableTable()
        {
            table = new Dictionary<uint, string>();
            table.Add(0x0, "+Hi Gain -LNA +Low IP2");
            table.Add(0x1, "-100: +Hi Gain +LNA +Low IP2");
            table.Add(0x2, "-90 (nominal IP2): -Hi Gain +LNA -IIP2.  -Hi Gain +LNA -IIP2");
            table.Add(0x3, "-80: -(Gain -AGC _), +LNA -IIP2.  Hi Gain LNA IP2");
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
