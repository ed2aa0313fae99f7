using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Internal.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AtInfoTableTable
    {
        private static Dictionary<UInt32, string> table;
        
        static AtInfoTableTable()
        {
            Dictionary<UInt32, string> valueTable = new Dictionary<UInt32, string>();
            
            valueTable.Add(0, "Equipment not connected");
            valueTable.Add(1, "Direct access");
            valueTable.Add(2, "Remote server");
            valueTable.Add(3, "Remote client");
            valueTable.Add(4, "Multi drop");
            
            table = valueTable;
        }
        
        public static String Lookup(UInt32 key)
        {
            String returnValue = String.Empty;
            bool found = table.TryGetValue(key, out returnValue);
            
            if(!found)
                returnValue = "Unknown AtInfoTable";
            
            return returnValue;
        }
    }
}
