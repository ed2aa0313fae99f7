using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteAggregationLevelTable
    {
        private static Dictionary<LteAggregationLevel, String> table;
        
        public static String Lookup(LteAggregationLevel key)
        {
            String tableString = String.Empty;   //string to ensure initialization is given
            if (!table.TryGetValue(key, out tableString))   //Attempt lookup in table
            {
                if (Enum.IsDefined(typeof(LteAggregationLevel), key))  //Try getting the Enums descriptive text if there was no specific representation
                    tableString = Enum.GetName(typeof(LteAggregationLevel), key);
                else
                    tableString = "";   //Return empty string anyway
            }
            return tableString;
        }
        static LteAggregationLevelTable()
        {
                        table = new Dictionary<LteAggregationLevel, String>
            {
                { (LteAggregationLevel)(0), "CCE aggregation level 1" },
                { (LteAggregationLevel)(1), "CCE aggregation level 2" },
                { (LteAggregationLevel)(2), "CCE aggregation level 4" },
                { (LteAggregationLevel)(3), "CCE aggregation level 8" }
            };
        }
    }
}
