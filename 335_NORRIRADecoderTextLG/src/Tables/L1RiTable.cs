using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class L1RiTable
    {
        private static Dictionary<L1Ri, string> table;

        static L1RiTable()
        {
            table = new Dictionary<L1Ri, string>()
            {
                { L1Ri.Unknown, "Unknown" },
                { L1Ri.Unspecified, "Unspecified" }
            };
        }

        public static string Lookup(L1Ri key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result))
                return result;
            if (System.Enum.IsDefined(typeof(L1Ri), key))
                return System.Enum.GetName(typeof(L1Ri), key);
            else
                return "Unknown";
        }
    }
}
