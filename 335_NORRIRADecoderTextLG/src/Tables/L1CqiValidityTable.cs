using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class L1CqiValidityTable
    {
        private static Dictionary<L1CqiValidity, string> table;

        static L1CqiValidityTable()
        {
            table = new Dictionary<L1CqiValidity, string>()
            {
                { L1CqiValidity.Invalid, "Invalid" },
                { L1CqiValidity.Valid, "Valid" },
                { L1CqiValidity.Unspecified, "Unspecified" }
            };
        }

        public static string Lookup(L1CqiValidity key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result))
                return result;
            if (System.Enum.IsDefined(typeof(L1CqiValidity), key))
                return System.Enum.GetName(typeof(L1CqiValidity), key);
            else
                return "Unknown";
        }
    }
}
