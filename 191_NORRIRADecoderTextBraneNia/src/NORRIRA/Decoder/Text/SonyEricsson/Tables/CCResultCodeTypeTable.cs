using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CCResultCodeTypeTable
    {

        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value)==false)
            {
                value = "Invalid value";
            }
            return value;
        }


        static CCResultCodeTypeTable()
        {
            var t = new Dictionary<uint, string>();
            t.Add((uint)0, "Origination accepted");
            t.Add((uint)1, "Invalid MSISDN");
            t.Add((uint)2, "Lack of network resources");
            t.Add((uint)3, "Foreign MSISDN not allowed");
            t.Add((uint)4, "Obsolete parameter");
            t.Add((uint)5, "No support for requested services");
            t.Add((uint)6, "No network response");
            table = t;
        }

    }
}
