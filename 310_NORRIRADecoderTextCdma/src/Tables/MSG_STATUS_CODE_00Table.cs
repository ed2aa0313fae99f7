using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MSG_STATUS_CODE_00Table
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

        static MSG_STATUS_CODE_00Table ()
        {
           Dictionary<UInt32, String> temporary = new Dictionary<UInt32, String>();
           temporary.Add(0, @"0=Message was successfully received");
           temporary.Add(1, @"1=Message received with error");
           temporary.Add(2, @"2=Message of minimum type received with error");
           temporary.Add(3, @"3=Message not received");
           table = temporary;
        }
    }
}
