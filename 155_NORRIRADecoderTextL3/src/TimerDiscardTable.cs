using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class TimerDiscardTable
        {
            public static string Lookup(TimerDiscard key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(TimerDiscard), key))
                   {
                      result = Enum.GetName(typeof(TimerDiscard), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<TimerDiscard, string> table = new Dictionary<TimerDiscard, string>
            {
                { TimerDiscard.td0_1, "td0-1"}, 
                { TimerDiscard.td0_25, "td0-25"}, 
                { TimerDiscard.td0_5, "td0-5"}, 
                { TimerDiscard.td0_75, "td0-75"}, 
                { TimerDiscard.td1, "td1"}, 
                { TimerDiscard.td1_25, "td1-25"}, 
                { TimerDiscard.td1_5, "td1-5"}, 
                { TimerDiscard.td1_75, "td1-75"}, 
                { TimerDiscard.td2, "td2"}, 
                { TimerDiscard.td2_5, "td2-5"}, 
                { TimerDiscard.td3, "td3"}, 
                { TimerDiscard.td3_5, "td3-5"}, 
                { TimerDiscard.td4, "td4"}, 
                { TimerDiscard.td4_5, "td4-5"}, 
                { TimerDiscard.td5, "td5"}, 
                { TimerDiscard.td7_5, "td7-5"}, 
            };
        }
    }
}
