using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NsbTable
    {
        private static Dictionary<UInt32, String> table;
        
        public static String Lookup(uint key)
        {
            String tableString = String.Empty;   //string to ensure initialization is given
            if (!table.TryGetValue(key, out tableString))   //Attempt lookup in table
                tableString = "";    //Return empty string
            return tableString;
        }
        static NsbTable()
        {
                        table = new Dictionary<UInt32, String>()
            {
                { 0, "Normal Access" },
                { 1, "Reserved" },
                { 2, "Restricted Access (uplink restricted)" },
                { 3, "Restricted Access (barring on)" }
            };
        }
    }
}
