using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RachProcedureTypeTable
    {
        private static Dictionary<RachProcedureType, String> table;
        
        public static String Lookup(RachProcedureType key)
        {
            String tableString = String.Empty;   //string to ensure initialization is given
            if (!table.TryGetValue(key, out tableString))   //Attempt lookup in table
            {
                if (Enum.IsDefined(typeof(RachProcedureType), key))  //Try getting the Enums descriptive text if there was no specific representation
                    tableString = Enum.GetName(typeof(RachProcedureType), key);
                else
                    tableString = "";   //Return empty string anyway
            }
            return tableString;
        }
        static RachProcedureTypeTable()
        {
                        table = new Dictionary<RachProcedureType, String>
            {
                { (RachProcedureType)(0), "Contention Based" },
                { (RachProcedureType)(1), "Contention Free NonInitial" }
            };
        }
    }
}
