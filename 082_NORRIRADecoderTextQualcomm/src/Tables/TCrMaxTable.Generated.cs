using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TCrMaxTable
    {
        private static Dictionary<TCrMax, String> table;
        
        public static String Lookup(TCrMax key)
        {
            String tableString = String.Empty;   //string to ensure initialization is given
            if (!table.TryGetValue(key, out tableString))   //Attempt lookup in table
            {
                if (Enum.IsDefined(typeof(TCrMax), key))  //Try getting the Enums descriptive text if there was no specific representation
                    tableString = Enum.GetName(typeof(TCrMax), key);
                else
                    tableString = "";   //Return empty string anyway
            }
            return tableString;
        }
        static TCrMaxTable()
        {
                        table = new Dictionary<TCrMax, String>
            {
                { (TCrMax)(0), "Reserved" },
                { (TCrMax)(1), "Reserved" },
                { (TCrMax)(2), "No restriction applied" },
                { (TCrMax)(3), "Reserved" },
                { (TCrMax)(4), "Max 4 retransmissions" },
                { (TCrMax)(7), "Max 7 retransmissions" },
                { (TCrMax)(15), "Max 15 retransmissions" }
            };
        }
    }
}
