using System.Collections.Generic;
using System.Resources;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
	  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RLC_modeTable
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

        static RLC_modeTable()
        {
            Dictionary<uint,string> temp =
                new Dictionary<uint,string>();

            temp.Add(0, "Sig");
            temp.Add(1, "Trfc");
            
            table = temp;
        }
    }
}
