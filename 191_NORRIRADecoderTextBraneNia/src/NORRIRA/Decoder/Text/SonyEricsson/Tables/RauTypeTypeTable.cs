using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RauTypeTypeTable
    {

        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value) == false)
            {
                value = "?";
            }
            return value;
        }


        static RauTypeTypeTable()
        {
            var t = new Dictionary<uint, string>();
            t.Add((uint)0, "RAU_RAU_WITH_IMSI_ATTACH");
            t.Add((uint)1, "RAU_NO_REGISTRATION");
            t.Add((uint)2, "RAU_RAU_ONLY");
            table = t;
        }

    }
}
