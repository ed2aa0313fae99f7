using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RntiTypeTable
    {
        private static Dictionary<RntiType, string> table;

        static RntiTypeTable()
        {
            table = new Dictionary<RntiType, string>()
            {
                { RntiType.NotIncluded, "NotIncluded" },
                { RntiType.PCellCRnti, "PCellCRnti" },
                { RntiType.SCellCRnti, "SCellCRnti" },
                { RntiType.TemporaryCRnti, "TemporaryCRnti" },
                { RntiType.SpsMemoryCRnti, "SpsMemoryCRnti" },
                { RntiType.SpsCRnti, "SpsCRnti" },
                { RntiType.NonPersistentScheduling, "NonPersistentScheduling" },
                { RntiType.Reserved, "Reserved" }
            };
        }

        public static string Lookup(RntiType key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (System.Enum.IsDefined(typeof(RntiType), key))
                    result = System.Enum.GetName(typeof(RntiType), key);
                else
                    result = "Unknown";
            }
            return result;
        }
    }
}
