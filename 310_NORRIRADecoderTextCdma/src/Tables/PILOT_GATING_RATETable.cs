using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PILOT_GATING_RATETable
    {
        private static Dictionary<UInt32, String> table;

        public static String Lookup(UInt32 key)
        {
            String val = String.Empty;

            if (table.TryGetValue(key, out val))
            {
            }
            else
            {
                val = String.Empty;
            }

            return val;
        }

        static PILOT_GATING_RATETable ()
        {
            Dictionary<UInt32, String> temporary = new Dictionary<UInt32, String>();
            temporary.Add(0, @"0=full rate");
            temporary.Add(1, @"1=half rate");
            temporary.Add(2, @"2=quarter rate");
            temporary.Add(3, @"3=eigth rate");
            table = temporary;
        }
    }
}
