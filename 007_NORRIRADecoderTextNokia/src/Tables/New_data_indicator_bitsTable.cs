using System.Collections.Generic;
using System.Resources;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
	  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class New_data_indicator_bitsTable
    {
        private static Dictionary<uint,string> table;
        
        public static string Lookup(uint key)
        {
            string temp = string.Empty;

            if (table.TryGetValue(key, out temp) == false)
            {
                    temp = "?";
            }

            return temp;      
        }

        static New_data_indicator_bitsTable()
        {
            Dictionary<uint,string> temp =
                new Dictionary<uint,string>();

            temp.Add(0, "Use ESN1 and ESN2 in first two blocks and ESN1 and ESN2 in second two blocks");
            temp.Add(1, "Use ESN1 and ESN2 in first two blocks and ESN2 and ESN1 in second two blocks");
            
            table = temp;
        }
    }
}
