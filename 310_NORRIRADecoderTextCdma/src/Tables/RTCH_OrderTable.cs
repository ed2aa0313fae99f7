using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RTCH_OrderTable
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

        static RTCH_OrderTable ()
        {
           Dictionary<UInt32, String> temporary = new Dictionary<UInt32, String>();
           temporary.Add(2, @"2=SERVICE_CONNECT_COMPLETION");
           temporary.Add(3, @"3=Power Measurement Report");
           temporary.Add(5, @"5=EXTENDED_SYSTEM_PARAMETERS");
           temporary.Add(11, @"11=STATUS_RESPONSE");
           temporary.Add(16, @"16=INFORMATION_RECORD");
           temporary.Add(19, @"19=ServTx");
           temporary.Add(20, @"20=GENERAL_HANDOFF_DIRECTION");
           temporary.Add(21, @"21=UNIVERSAL_HANDOFF_DIRECTION");
           temporary.Add(23, @"23=ADDS REQUEST");
           temporary.Add(24, @"24=ADDS RESPONSE");
           temporary.Add(25, @"25=AREGE REQUEST");
           temporary.Add(29, @"29=AREGH AREGISTRATION COMPLETION");
           temporary.Add(30, @"30=STATUS_EVENT_REPORT");
           temporary.Add(31, @"31=AREG REGEG COMPLETION");
           table = temporary;
        }
    }
}
