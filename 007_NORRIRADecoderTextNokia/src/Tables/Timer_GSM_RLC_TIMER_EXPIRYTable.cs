using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    /// <summary>
    /// Enumeration table ported from C++ Decoder 8.3.1.102. For internal NORRIRA use only.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Timer_GSM_RLC_TIMER_EXPIRYTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string result = String.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else

            //In the NORRIRA C++ implementation, tables used to throw a connection terminating 
            //exception when the provided value did not match any known element. Instead of throwing
            //an exception, let's return a (N/A)
            {
                return "N/A";
            }

        }

        static Timer_GSM_RLC_TIMER_EXPIRYTable()
        {
            table = new Dictionary<uint, string>();
            table.Add(3164, "GSM_RLC_TXT_Tbl");
            table.Add(3166, "GSM_RLC_TXT_NOLER_InUse");
            table.Add(3182, "GSM_RLC_TT3196");
            table.Add(3184, "GSM_RLC_TT3198");
            table.Add(3190, "GSM_RLC_TTBFE");
            table.Add(3180, "GSM_RLC_TT3192");
        }
    }
}
