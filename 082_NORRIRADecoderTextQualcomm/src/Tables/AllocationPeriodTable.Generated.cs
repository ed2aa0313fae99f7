using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AllocationPeriodTable
    {
        private static Dictionary<AllocationPeriod, String> table;
        
        public static String Lookup(AllocationPeriod key)
        {
            String tableString = String.Empty;   //string to ensure initialization is given
            if (!table.TryGetValue(key, out tableString))   //Attempt lookup in table
            {
                if (Enum.IsDefined(typeof(AllocationPeriod), key))  //Try getting the Enums descriptive text if there was no specific representation
                    tableString = Enum.GetName(typeof(AllocationPeriod), key);
                else
                    tableString = "";   //Return empty string anyway
            }
            return tableString;
        }
        static AllocationPeriodTable()
        {
                        table = new Dictionary<AllocationPeriod, String>
            {
                { (AllocationPeriod)(0), "no grant" },
                { (AllocationPeriod)(1), "10ms (500kbps)" },
                { (AllocationPeriod)(2), "20ms (250kbps)" },
                { (AllocationPeriod)(3), "50ms (100kbps)" },
                { (AllocationPeriod)(4), "100ms (50kbps)" }
            };
        }
    }
}
