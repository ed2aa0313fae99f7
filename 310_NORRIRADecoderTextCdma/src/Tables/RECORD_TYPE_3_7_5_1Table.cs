using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RECORD_TYPE_3_7_5_1Table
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

        static RECORD_TYPE_3_7_5_1Table ()
        {
          Dictionary<UInt32, String> temporary = new Dictionary<UInt32, String>();
          temporary.Add(1, @"1=MAC");
          temporary.Add(2, @"2=Physical");
          temporary.Add(3, @"3=Forward");
          temporary.Add(4, @"4=Forward traffic");
          temporary.Add(5, @"5=Reverse");
          temporary.Add(6, @"6=Reverse traffic");
          temporary.Add(7, @"7=Application");
          temporary.Add(8, @"8=MUX");
          temporary.Add(9, @"9=RLP");
          temporary.Add(10, @"10=Reverse RLP");
          temporary.Add(11, @"11=Murkey");
          temporary.Add(12, @"12=Audit");
          temporary.Add(13, @"13=Mux option 1");
          temporary.Add(14, @"14=Mux option 2");
          temporary.Add(15, @"15=Reverse traffic options");
          temporary.Add(16, @"16=Forward traffic options");
          temporary.Add(19, @"19=Test application");
          temporary.Add(20, @"20=AFAS application");
          temporary.Add(21, @"21=Calibration");
          temporary.Add(254, @"254=Personal");
          table = temporary;
        }
    }
}
