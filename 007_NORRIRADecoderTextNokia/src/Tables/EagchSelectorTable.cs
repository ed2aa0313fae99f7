using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
	  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EagchSelectorTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.Nokia.EagchSelector,string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.Nokia.EagchSelector key)
        {
            string temp = string.Empty;

            if (table.TryGetValue(key, out temp) == false)
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Nokia.EagchSelector), key))
                    temp = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Nokia.EagchSelector), key);
                else
                    temp = "?";
            }

            return temp;      
        }

        static EagchSelectorTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.Nokia.EagchSelector,string> temp =
                new Dictionary<NORRIRA.Decoder.Messages.Nokia.EagchSelector,string>();

            temp.Add(NORRIRA.Decoder.Messages.Nokia.EagchSelector.Fast_BCCH_and_Slow_BCCH, "Fast BCCH and Slow BCCH");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EagchSelector.Fast_BCCH_and_PCCCH, "Fast BCCH and PCCCH");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EagchSelector.Slow_BCCH_and_PCCCH, "Slow BCCH and PCCCH");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EagchSelector.Fast_BCCH_and_Slow_BCCH_and_PCCCH, "Fast BCCH and Slow BCCH and PCCCH");
            
            table = temp;
        }
    }
}
