using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SRCH_WINTable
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

        static SRCH_WINTable ()
        {
           Dictionary<UInt32, String> temporary = new Dictionary<UInt32, String>();
           temporary.Add(0, @"0=Active");
           temporary.Add(1, @"1=Neighbor");
           temporary.Add(2, @"2=Remainder");
           temporary.Add(3, @"3=Search Window A");
           temporary.Add(4, @"4=Search Window B");
           temporary.Add(5, @"5=Search Window C");
           temporary.Add(6, @"6=Search Window D");
           temporary.Add(7, @"7=Search Window ?E?");
           temporary.Add(8, @"8=Search Window ?F?");
           temporary.Add(9, @"9=Search Window ?");
           temporary.Add(10, @"10=Search Window ?J?");
           temporary.Add(11, @"11=Search Window ?K?");
           temporary.Add(12, @"12=Search Window ?L?");
           temporary.Add(13, @"13=Search Window ?M?");
           temporary.Add(14, @"14=Bad (flag)");
           temporary.Add(15, @"15=Search Window ?O?");
           table = temporary;
        }
    }
}
