using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.Tup.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ServiceModeTableTable
    {
        private static Dictionary<uint, string> table;

        public static String Lookup(uint key)
        {
            String str = String.Empty;
            if (!(table.TryGetValue(key, out str)))
            {
                str = "Undocumented value";
            }
            return str;

        }
        static ServiceModeTableTable()
        {
            Dictionary<uint, string> dict = new Dictionary<uint, string>();
            dict.Add(0,"Idle Mode");
            dict.Add(1,"CSR");
            table = dict;
        }
    }
}
