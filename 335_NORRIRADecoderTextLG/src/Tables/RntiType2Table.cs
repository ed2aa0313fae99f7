using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RntiType2Table
    {
        private static Dictionary<RntiType2, string> table;

        static RntiType2Table()
        {
            table = new Dictionary<RntiType2, string>()
            {
                { RntiType2.NotIncluded, "NotIncluded" },
                { RntiType2.PCellCRnti, "PCellCRnti" }
            };
        }

        public static string Lookup(RntiType2 key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (System.Enum.IsDefined(typeof(RntiType2), key))
                    result = System.Enum.GetName(typeof(RntiType2), key);
                else
                    result = "Unknown";
            }
            return result;
        }
    }
}
