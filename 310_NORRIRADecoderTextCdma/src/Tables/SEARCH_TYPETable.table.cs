using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    // MembersToSkip (Node) - unicode4-misc-1.1\search_type_values.hint
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class SEARCH_TYPETable
    {
        private static Dictionary<uint, string> table;
    
        public static string Lookup(uint key)
        {
            var value = string.Empty;
            // MembersToSkip (ValueGroup) - unicode4-misc-1.1\search_type_values.lookup
            // MembersToSkip (Key) - unicode4-misc-1.1\search_type_values\0.key
            // DataType (Name) - unicode4-misc-1.1\search_type_values\0.value=Pilot Strength Measurement
            // MembersToSkip (Value) - unicode4-misc-1.1\search_type_values\0.value
            // MembersToSkip (Key) - unicode4-misc-1.1\search_type_values\1.key
            // DataType (Name) - unicode4-misc-1.1\search_type_values\1.value=Access channel preamble to pilot
            // MembersToSkip (Value) - unicode4-misc-1.1\search_type_values\1.value
            // MembersToSkip (Key) - unicode4-misc-1.1\search_type_values\3.key
            // DataType (Name) - unicode4-misc-1.1\search_type_values\3.value=Access or Traffic channel to pilot
            // MembersToSkip (Value) - unicode4-misc-1.1\search_type_values\3.value
            // MembersToSkip (ValueGroup) - unicode4-misc-1.1\search_type_values.lookup
            if (!table.TryGetValue(key, out value))
            {
                value = "(not decoded)";
            }
            return value;
        }
    
        static SEARCH_TYPETable()
        {
            table = new Dictionary<uint, string>()
            {
                { 0x0000, "Pilot Strength Measurement" },
                { 0x0001, "Access channel preamble to pilot" },
                { 0x0003, "Access or Traffic channel to pilot" },
            };
        }
    }
}
