using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
	  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EmmStateTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.Nokia.EmmState,string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.Nokia.EmmState key)
        {
            string temp = string.Empty;

            if (table.TryGetValue(key, out temp) == false)
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Nokia.EmmState), key))
                    temp = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Nokia.EmmState), key);
                else
                    temp = "?";
            }

            return temp;      
        }

        static EmmStateTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.Nokia.EmmState,string> temp =
                new Dictionary<NORRIRA.Decoder.Messages.Nokia.EmmState,string>();

            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmState.Deregistered, "Deregistered");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmState.Registered_initiated, "Reg_Initiated");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmState.Registered_normal_service, "Registered");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmState.Deregistered_initiated, "Dereg_Inited");
            
            table = temp;
        }
    }
}
