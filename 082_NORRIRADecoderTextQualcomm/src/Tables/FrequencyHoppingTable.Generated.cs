using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FrequencyHoppingTable
    {
        private static Dictionary<FrequencyHopping, String> table;
        
        public static String Lookup(FrequencyHopping key)
        {
            String tableString = String.Empty;   //string to ensure initialization is given
            if (!table.TryGetValue(key, out tableString))   //Attempt lookup in table
            {
                if (Enum.IsDefined(typeof(FrequencyHopping), key))  //Try getting the Enums descriptive text if there was no specific representation
                    tableString = Enum.GetName(typeof(FrequencyHopping), key);
                else
                    tableString = "";   //Return empty string anyway
            }
            return tableString;
        }
        static FrequencyHoppingTable()
        {
                        table = new Dictionary<FrequencyHopping, String>
            {
                { (FrequencyHopping)(0), "OFF" },
                { (FrequencyHopping)(1), "ON -mirroring" },
                { (FrequencyHopping)(2), "ON –hop as intra-subframe" },
                { (FrequencyHopping)(3), "Reserved" }
            };
        }
    }
}
