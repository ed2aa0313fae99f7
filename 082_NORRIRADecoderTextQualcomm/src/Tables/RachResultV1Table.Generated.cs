using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RachResultV1Table
    {
        private static Dictionary<RachResultV1, String> table;
        
        public static String Lookup(RachResultV1 key)
        {
            String tableString = String.Empty;   //string to ensure initialization is given
            if (!table.TryGetValue(key, out tableString))   //Attempt lookup in table
            {
                if (Enum.IsDefined(typeof(RachResultV1), key))  //Try getting the Enums descriptive text if there was no specific representation
                    tableString = Enum.GetName(typeof(RachResultV1), key);
                else
                    tableString = "";   //Return empty string anyway
            }
            return tableString;
        }
        static RachResultV1Table()
        {
                        table = new Dictionary<RachResultV1, String>
            {
                { (RachResultV1)(0), "Failure" },
                { (RachResultV1)(1), "Success" },
                { (RachResultV1)(2), "Unknown" },
                { (RachResultV1)(3), "Undef" }
            };
        }
    }
}
