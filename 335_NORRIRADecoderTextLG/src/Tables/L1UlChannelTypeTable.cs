using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class L1UlChannelTypeTable
    {
        private static Dictionary<L1UlChannelType, string> table;

        static L1UlChannelTypeTable()
        {
            table = new Dictionary<L1UlChannelType, string>()
            {
                { L1UlChannelType.Null, "Null" },
                { L1UlChannelType.Pusch, "Pusch" },
                { L1UlChannelType.Pucch, "Pucch" },
                { L1UlChannelType.Both, "Both" }
            };
        }

        public static string Lookup(L1UlChannelType key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result))
                return result;
            if (System.Enum.IsDefined(typeof(L1UlChannelType), key))
                return System.Enum.GetName(typeof(L1UlChannelType), key);
            else
                return "Unknown";
        }
    }
}
