using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GeneralizedRlcSubPacketIdTable
    {
        private static Dictionary<UInt32, String> table;
        
        public static String Lookup(uint key)
        {
            String tableString = String.Empty;   //string to ensure initialization is given
            if (!table.TryGetValue(key, out tableString))   //Attempt lookup in table
                tableString = "";    //Return empty string
            return tableString;
        }
        static GeneralizedRlcSubPacketIdTable()
        {
                        table = new Dictionary<UInt32, String>()
            {
                { 64, "Control PDU 0" },
                { 65, "Data PDU 0" },
                { 66, "Data PDU 1" },
                { 67, "Data PDU 2" },
                { 68, "Data PDU 3" },
                { 69, "Data PDU 4" },
                { 70, "Data PDU 5" },
                { 71, "Data PDU 6" },
                { 72, "Data PDU 7" },
                { 73, "Data PDU 8" }
            };
        }
    }
}
