using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PWR_CNTL_STEPTable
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

        static PWR_CNTL_STEPTable ()
        {
           Dictionary<UInt32, String> temporary = new Dictionary<UInt32, String>();
           temporary.Add(0, @"0=1 dBm");
           temporary.Add(1, @"1=0.5 dBm");
           temporary.Add(2, @"2=0.25 dBm");
           table = temporary;
        }
    }
}
