using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RachResultV2Table
    {
        private static Dictionary<RachResultV2, String> table;
        
        public static String Lookup(RachResultV2 key)
        {
            String tableString = String.Empty;   //string to ensure initialization is given
            if (!table.TryGetValue(key, out tableString))   //Attempt lookup in table
            {
                if (Enum.IsDefined(typeof(RachResultV2), key))  //Try getting the Enums descriptive text if there was no specific representation
                    tableString = Enum.GetName(typeof(RachResultV2), key);
                else
                    tableString = "";   //Return empty string anyway
            }
            return tableString;
        }
        static RachResultV2Table()
        {
                        table = new Dictionary<RachResultV2, String>
            {
                { (RachResultV2)(0), "Failure" },
                { (RachResultV2)(1), "Success" },
                { (RachResultV2)(2), "Unknown" },
                { (RachResultV2)(3), "Undef" },
                { (RachResultV2)(4), "Reset" }
            };
        }
    }
}
