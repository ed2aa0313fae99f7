using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class TimerMRWTable
        {
            public static string Lookup(TimerMRW key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(TimerMRW), key))
                   {
                      result = Enum.GetName(typeof(TimerMRW), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<TimerMRW, string> table = new Dictionary<TimerMRW, string>
            {
                { TimerMRW.te50, "te50"}, 
                { TimerMRW.te60, "te60"}, 
                { TimerMRW.te70, "te70"}, 
                { TimerMRW.te80, "te80"}, 
                { TimerMRW.te90, "te90"}, 
                { TimerMRW.te100, "te100"}, 
                { TimerMRW.te120, "te120"}, 
                { TimerMRW.te140, "te140"}, 
                { TimerMRW.te160, "te160"}, 
                { TimerMRW.te180, "te180"}, 
                { TimerMRW.te200, "te200"}, 
                { TimerMRW.te300, "te300"}, 
                { TimerMRW.te400, "te400"}, 
                { TimerMRW.te500, "te500"}, 
                { TimerMRW.te700, "te700"}, 
                { TimerMRW.te900, "te900"}, 
            };
        }
    }
}
