using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpMmInternalCauseTypeTable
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


        static TvpMmInternalCauseTypeTable()
        {
            var t = new Dictionary<uint, string>();
            t.Add((uint)0, "INTERNAL_CAUSE_NONE");
            table = t;
        }

    }
}
