using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class CrcResultTable
    {
        private static Dictionary<CrcResult, string> table;

        static CrcResultTable()
        {
            table = new Dictionary<CrcResult, string>()
            {
                { CrcResult.Pass, "Pass" },
                { CrcResult.Fail, "Fail" }
            };
        }

        public static string Lookup(CrcResult key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result))
                return result;
            if (System.Enum.IsDefined(typeof(CrcResult), key))
                return System.Enum.GetName(typeof(CrcResult), key);
            else
                return "Unknown";
        }
    }
}
