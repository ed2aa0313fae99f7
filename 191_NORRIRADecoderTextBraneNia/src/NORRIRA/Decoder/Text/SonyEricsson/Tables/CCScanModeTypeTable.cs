using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CCScanModeTypeTable
    {

        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value) == false)
            {
                value = "Invalid value";
            }
            return value;
        }


        static CCScanModeTypeTable()
        {
            var t = new Dictionary<uint, string>();
            t.Add((uint)0, "Scan all supported frequencies");
            t.Add((uint)1, "Scan all allowed frequencies");
            t.Add((uint)2, "Scan a priority list first");
            t.Add((uint)3, "Scan a priority list only");
            table = t;
        }

    }
}
