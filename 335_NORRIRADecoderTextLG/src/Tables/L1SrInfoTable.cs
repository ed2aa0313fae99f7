using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class L1SrInfoTable
    {
        private static Dictionary<L1SrInfo, string> table;

        static L1SrInfoTable()
        {
            table = new Dictionary<L1SrInfo, string>()
            {
                { L1SrInfo.NotSet, "NotSet" },
                { L1SrInfo.Positive, "Positive" },
                { L1SrInfo.Negative, "Negative" },
                { L1SrInfo.Unspecified, "Unspecified" }
            };
        }

        public static string Lookup(L1SrInfo key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (System.Enum.IsDefined(typeof(L1SrInfo), key))
                    result = System.Enum.GetName(typeof(L1SrInfo), key);
                else
                    result = "Unknown";
            }
            return result;
        }
    }
}
