using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TrueFalseTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string result = "";
            if (!TrueFalseTable.table.TryGetValue(key, out result))
            {
                result = "Reserved";
            }
            return result;
        }

        static TrueFalseTable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(0u, "False");
            dictionary.Add(1u, "True");
            TrueFalseTable.table = dictionary;
        }
    }
}
