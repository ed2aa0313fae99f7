using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DistributionFlagTable
    {
        private static Dictionary<DistributionFlag, string> table;

        static DistributionFlagTable()
        {
            table = new Dictionary<DistributionFlag, string>()
            {
                { DistributionFlag.Distributed, "Distributed" },
                { DistributionFlag.Localized, "Localized" }
            };
        }

        public static string Lookup(DistributionFlag key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (System.Enum.IsDefined(typeof(DistributionFlag), key))
                    result = System.Enum.GetName(typeof(DistributionFlag), key);
                else
                    result = "Unknown";
            }
            return result;
        }
    }
}
