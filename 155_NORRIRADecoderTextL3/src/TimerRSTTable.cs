using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class TimerRSTTable
        {
            public static string Lookup(TimerRST key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(TimerRST), key))
                   {
                      result = Enum.GetName(typeof(TimerRST), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<TimerRST, string> table = new Dictionary<TimerRST, string>
            {
                { TimerRST.tr50, "tr50"}, 
                { TimerRST.tr100, "tr100"}, 
                { TimerRST.tr150, "tr150"}, 
                { TimerRST.tr200, "tr200"}, 
                { TimerRST.tr250, "tr250"}, 
                { TimerRST.tr300, "tr300"}, 
                { TimerRST.tr350, "tr350"}, 
                { TimerRST.tr400, "tr400"}, 
                { TimerRST.tr450, "tr450"}, 
                { TimerRST.tr500, "tr500"}, 
                { TimerRST.tr550, "tr550"}, 
                { TimerRST.tr600, "tr600"}, 
                { TimerRST.tr700, "tr700"}, 
                { TimerRST.tr800, "tr800"}, 
                { TimerRST.tr900, "tr900"}, 
                { TimerRST.tr1000, "tr1000"}, 
            };
        }
    }
}
