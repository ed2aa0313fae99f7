using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PriorityAccessThrTable
    {
    
        public static string Lookup(UInt32 key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Spare, interpreted as 'Packet access allowed'";
            return value;
        }
    
        private static Dictionary<UInt32, string> table =
            new Dictionary<UInt32, string> 
            {
                { 0, "Packet access is not allowed in the cell"},
                { 1, "Spare, interpreted as 'Packet access not allowed'"},
                { 2, "Spare, interpreted as 'Packet access not allowed'"},
                { 3, "Packet access is allowed for priority level 1"},
                { 4, "Packet access is allowed for priority level 1 to 2"},
                { 5, "Packet access is allowed for priority level 1 to 3"},
                { 6, "Packet access is allowed for priority level 1 to 4"}
            };
    }
}
