using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class L1SrsInfoTable
    {
        private static Dictionary<L1SrsInfo, string> table;

        static L1SrsInfoTable()
        {
            table = new Dictionary<L1SrsInfo, string>()
            {
                { L1SrsInfo.SrsIndicator, "SrsIndicator" },
                { L1SrsInfo.RequestSrs, "RequestSrs" },
                { L1SrsInfo.Unspecified, "Unspecified" }
            };
        }

        public static string Lookup(L1SrsInfo key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result))
                return result;
            if (System.Enum.IsDefined(typeof(L1SrsInfo), key))
                return System.Enum.GetName(typeof(L1SrsInfo), key);
            else
                return "Unknown";
        }
    }
}
