using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RasActionTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string retval = String.Empty;
            if (!table.TryGetValue(key, out retval))
            {
                retval = "Not found";
            }
            return retval;
        }

        static RasActionTable()
        {
            var dictionary = new Dictionary<uint, string>();
            dictionary.Add(1, "Action Timeout");
            dictionary.Add(2, "Application Software Quit");
            dictionary.Add(3, "Meter Stopped");
            table = dictionary;
        }
    }
}
