using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class FrequencyHoppingFlagTable
    {
        private static Dictionary<FrequencyHoppingFlag, string> table;

        static FrequencyHoppingFlagTable()
        {
            table = new Dictionary<FrequencyHoppingFlag, string>()
            {
                { FrequencyHoppingFlag.PucchAndPusch, "PucchAndPusch" },
                { FrequencyHoppingFlag.Normal, "Normal" }
            };
        }

        public static string Lookup(FrequencyHoppingFlag key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (System.Enum.IsDefined(typeof(FrequencyHoppingFlag), key))
                    result = System.Enum.GetName(typeof(FrequencyHoppingFlag), key);
                else
                    result = "Unknown";
            }
            return result;
        }
    }
}
