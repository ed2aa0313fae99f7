using System.Collections.Generic;
using System.Resources;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
	  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class GMMTimerTableTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string temp = string.Empty;

            if (table.TryGetValue(key, out temp) == false)
                temp = "?";

            return temp;
        }


        static GMMTimerTableTable()
        {
            Dictionary<uint, string> temp =
                new Dictionary<uint, string>();

            temp.Add(3302, "T3302");
            temp.Add(3310, "T3310");
            temp.Add(3311, "T3311");
            temp.Add(3312, "T3312");
            temp.Add(3314, "T3314");
            temp.Add(3316, "T3316");
            temp.Add(3317, "T3317");
            temp.Add(3318, "T3318");
            temp.Add(3320, "T3320");
            temp.Add(3321, "T3321");
            temp.Add(3330, "T3330");
            temp.Add(4, "periodic_RAU_or_LAU");

            table = temp;
        }
    }
}
