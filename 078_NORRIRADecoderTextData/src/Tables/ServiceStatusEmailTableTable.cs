using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ServiceStatusEmailTableTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string retval = String.Empty;
            if ((!table.TryGetValue(key, out retval)))
                retval = "Not found";

            return retval;
        }

        static ServiceStatusEmailTableTable()
        {
            var dictionary = new Dictionary<uint, string>();
            dictionary.Add(1, "Service Disabled");
            dictionary.Add(2, "Identity Suspended");
            dictionary.Add(3, "User Terminated");
            dictionary.Add(4, "Admin Terminated");
            table = dictionary;
        }
    }
}
