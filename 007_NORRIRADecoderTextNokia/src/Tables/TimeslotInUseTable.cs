using System.Collections.Generic;
using System.Resources;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
	  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TimeslotInUseTable
    {
        private static Dictionary<uint,string> table;
        
        public static string Lookup(uint key)
        {
            string temp = string.Empty;

            if (table.TryGetValue(key, out temp) == false)
                temp = "?";

            return temp;      
        }

        static TimeslotInUseTable()
        {
            table = new Dictionary<uint,string>();
            
            table.Add(0u, "No");
            table.Add(1u, "Yes");
        }
    }
}
