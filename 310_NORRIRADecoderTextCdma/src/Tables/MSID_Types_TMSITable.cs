using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MSID_Types_TMSITable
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

        static MSID_Types_TMSITable ()
        {
           table = new Dictionary<UInt32, String>()
           {
           	  {2, @"2=24-bit unsigned integer."},
           	  {3, @"3=32-bit unsigned integer."}
           }; 
        }
    }
}
