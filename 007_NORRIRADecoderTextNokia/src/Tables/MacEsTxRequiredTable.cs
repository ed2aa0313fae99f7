using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
	  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MacEsTxRequiredTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.Nokia.MacEsTxRequired,string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.Nokia.MacEsTxRequired key)
        {
            string temp = string.Empty;

            if (table.TryGetValue(key, out temp) == false)
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Nokia.MacEsTxRequired), key))
                    temp = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Nokia.MacEsTxRequired), key);
                else
                    temp = "?";
            }

            return temp;      
        }

        static MacEsTxRequiredTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.Nokia.MacEsTxRequired,string> temp =
                new Dictionary<NORRIRA.Decoder.Messages.Nokia.MacEsTxRequired,string>();

            temp.Add(NORRIRA.Decoder.Messages.Nokia.MacEsTxRequired.Not_required, "Not required");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.MacEsTxRequired.Required, "Required");
            
            table = temp;
        }
    }
}
