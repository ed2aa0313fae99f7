using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    // MembersToSkip (Node) - Unicode4_UCN_2.13a\rt--record_type.hint
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class RECORD_TYPE_3_7_3_3_3_47_1Table
    {
        private static Dictionary<uint, string> table;
    
        public static string Lookup(uint key)
        {
            var value = string.Empty;
            // MembersToSkip (ValueGroup) - Unicode4_UCN_2.13a\rt--record_type.lookup
            // MembersToSkip (Key) - Unicode4_UCN_2.13a\rt--record_type\0.key
            // DataType (Name) - Unicode4_UCN_2.13a\rt--record_type\0.value=Service Configuration Record
            // MembersToSkip (Value) - Unicode4_UCN_2.13a\rt--record_type\0.value
            // MembersToSkip (ValueGroup) - Unicode4_UCN_2.13a\rt--record_type.lookup
            if (!table.TryGetValue(key, out value))
            {
                value = "(not decoded)";
            }
            return value;
        }
    
        static RECORD_TYPE_3_7_3_3_3_47_1Table()
        {
            table = new Dictionary<uint, string>()
            {
                { 0x0000, "Service Configuration Record" },
            };
        }
    }
}
