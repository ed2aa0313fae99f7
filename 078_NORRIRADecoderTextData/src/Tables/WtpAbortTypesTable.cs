using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class WtpAbortTypesTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string result = "";
            if (!WtpAbortTypesTable.table.TryGetValue(key, out result))
            {
                result = "Reserved";
            }
            return result;
        }

        static WtpAbortTypesTable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(0u, "Unknown");
            dictionary.Add(1u, "Too Many Concurrent Transactions");
            WtpAbortTypesTable.table = dictionary;
        }
    }
}
