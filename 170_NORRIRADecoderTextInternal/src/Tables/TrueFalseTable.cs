using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Internal.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TrueFalseTable
    {
        private static Dictionary<UInt32, string> table;
        
        static TrueFalseTable()
        {
            Dictionary<UInt32, string> valueTable = new Dictionary<UInt32, string>();
            
            valueTable.Add(0, "False");
            valueTable.Add(1, "True");
            
            table = valueTable;
        }
        
        public static String Lookup(UInt32 key)
        {
            String returnValue = String.Empty;
            bool found = table.TryGetValue(key, out returnValue);
            
            if(!found)
                returnValue = "Unknown TrueFalse";
            
            return returnValue;
        }
    }
}
