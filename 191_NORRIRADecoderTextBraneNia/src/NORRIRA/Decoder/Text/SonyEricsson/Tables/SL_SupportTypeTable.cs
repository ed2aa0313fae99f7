using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SL_SupportTypeTable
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


        static SL_SupportTypeTable()
        {
            var t = new Dictionary<uint, string>();
            t.Add((uint)0, "Not supported");
            t.Add((uint)1, "Load request not supported, will supply");
            t.Add((uint)2, "Use in event of problem");
            t.Add((uint)3, "Supplied after request");
            table = t;
        }

    }
}
