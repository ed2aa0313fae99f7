using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class NdisActionTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string retval = String.Empty;
            if ((!table.TryGetValue(key, out retval)))
                retval = "Not found";

            return retval;
        }

        static NdisActionTable()
        {
            var dictionary = new Dictionary<uint, string>();
            dictionary.Add(2, "Application Software Quit");
            dictionary.Add(1, "Meter Stopped");
            table = dictionary;
        }
    }
}
