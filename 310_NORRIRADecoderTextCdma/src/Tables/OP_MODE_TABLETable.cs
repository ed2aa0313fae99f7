using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class OP_MODE_TABLETable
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

        static OP_MODE_TABLETable ()
        {
           Dictionary<UInt32, String> temporary = new Dictionary<UInt32, String>();
           temporary.Add(2, @"2=AMPS Service");
           temporary.Add(3, @"3=CDMA Non-Preferred (pre Standard 95)");
           temporary.Add(4, @"4=CDMA (pre Standard 95)");
           temporary.Add(5, @"5=CDMA Preferred (pre Standard 95)");
           temporary.Add(6, @"6=GPS Acquisition");
           temporary.Add(10, @"10=CDMA Standard Blind");
           temporary.Add(11, @"11=CDMA Operation");
           temporary.Add(20, @"20=Wideband");
           temporary.Add(21, @"21=J-STD-008");
           table = temporary;
        }
    }
}
