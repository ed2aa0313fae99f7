using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class LANGUAGETable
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

        static LANGUAGETable ()
        {
           Dictionary<UInt32, String> temporary = new Dictionary<UInt32, String>();
           temporary.Add(0, @"0=Unspecified");
           temporary.Add(1, @"1=Spanish");
           temporary.Add(2, @"2=French");
           temporary.Add(3, @"3=English");
           temporary.Add(4, @"4=Portuguese");
           temporary.Add(5, @"5=Korean");
           temporary.Add(6, @"6=Chinese");
           temporary.Add(7, @"7=Japanese");
           table = temporary;
        }
    }
}
