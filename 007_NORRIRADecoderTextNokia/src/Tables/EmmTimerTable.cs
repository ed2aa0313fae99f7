using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
	  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EmmTimerTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.Nokia.EmmTimer,string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.Nokia.EmmTimer key)
        {
            string temp = string.Empty;

            if (table.TryGetValue(key, out temp) == false)
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Nokia.EmmTimer), key))
                    temp = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Nokia.EmmTimer), key);
                else
                    temp = "?";
            }

            return temp;      
        }

        static EmmTimerTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.Nokia.EmmTimer,string> temp =
                new Dictionary<NORRIRA.Decoder.Messages.Nokia.EmmTimer,string>();

            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmTimer.T3402, "ÐÑÓßÈÏâíÛÞøÿûÙÑãô");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmTimer.T3410, "T3410");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmTimer.T3411, "T3411");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmTimer.T3412, "T3412");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmTimer.T3416, "T3416");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmTimer.T3417, "T3417");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmTimer.T3418, "T3418");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmTimer.T3420, "T3420");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmTimer.T3421, "T3421");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmTimer.T3423, "T3423");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmTimer.T3430, "T3430");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmTimer.T3442, "T3442");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmTimer.T3440, "T3440");
            temp.Add(NORRIRA.Decoder.Messages.Nokia.EmmTimer.EPS_session_deactivation_timer, "EPS session deactivation timer");
            
            table = temp;
        }
    }
}
