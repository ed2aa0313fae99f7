using System.Collections.Generic;
using System.Resources;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
	  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class Timer_GSM_RR_TIMER_EXPIRYTable
    {
        private static Dictionary<uint,string> table;
        
        public static string Lookup(uint key)
        {
            string temp = string.Empty;

            if (table.TryGetValue(key, out temp) == false)
                temp = "?";

            return temp;      
        }

        static Timer_GSM_RR_TIMER_EXPIRYTable()
        {
            Dictionary<uint,string> temp =
                new Dictionary<uint,string>();

            temp.Add(3110, "T3110");
            temp.Add(3122, "T3122");
            temp.Add(3124, "T3124");
            temp.Add(3126, "T3126");
            temp.Add(3142, "T3142");
            temp.Add(3146, "T3146");
            temp.Add(3148, "T3148");
            
            table = temp;
        }
    }
}
