using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteCerSizeTable
    {
        private static Dictionary<LteCerSize, String> table;
        
        public static String Lookup(LteCerSize key)
        {
            String tableString = String.Empty;   //string to ensure initialization is given
            if (!table.TryGetValue(key, out tableString))   //Attempt lookup in table
            {
                if (Enum.IsDefined(typeof(LteCerSize), key))  //Try getting the Enums descriptive text if there was no specific representation
                    tableString = Enum.GetName(typeof(LteCerSize), key);
                else
                    tableString = "";   //Return empty string anyway
            }
            return tableString;
        }
        static LteCerSizeTable()
        {
                        table = new Dictionary<LteCerSize, String>
            {
                { (LteCerSize)(0), "3" },
                { (LteCerSize)(1), "1.5 (Not allowed for 1.4 MHz and 3 MHz)" },
                { (LteCerSize)(2), "2 (Not allowed for 1.4 MHz)" },
                { (LteCerSize)(3), "3 (Not allowed for 1.4 MHz)" },
                { (LteCerSize)(5), "3 (Only allowed for 1.4 MHz and 3 MHz)" },
                { (LteCerSize)(6), "1.5 (Not allowed for 1.4 MHz and 3 MHz.)" },
                { (LteCerSize)(7), "1.5 (Not allowed for 1.4 MHz and 3 MHz.)" }
            };
        }
    }
}
