using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    // MembersToSkip (Node) - Unicode4_semantic-misc-4.2\num_preamble_-_cs.hint
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class NUM_PREAMBLETable
    {
        private static Dictionary<uint, string> table;
    
        public static string Lookup(uint key)
        {
            var value = string.Empty;
            // MembersToSkip (ValueGroup) - Unicode4_semantic-misc-4.2\num_preamble_-_cs.lookup
            // MembersToSkip (Key) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\0.key
            // DataType (Name) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\0.value=1 preamble frame
            // MembersToSkip (Value) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\0.value
            // MembersToSkip (Key) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\1.key
            // DataType (Name) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\1.value=2 preamble frame
            // MembersToSkip (Value) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\1.value
            // MembersToSkip (Key) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\2.key
            // DataType (Name) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\2.value=4 preamble frame
            // MembersToSkip (Value) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\2.value
            // MembersToSkip (Key) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\3.key
            // DataType (Name) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\3.value=8 preamble frame
            // MembersToSkip (Value) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\3.value
            // MembersToSkip (Key) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\4.key
            // DataType (Name) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\4.value=16 preamble frame
            // MembersToSkip (Value) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\4.value
            // MembersToSkip (Key) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\5.key
            // DataType (Name) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\5.value=32 preamble frame
            // MembersToSkip (Value) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\5.value
            // MembersToSkip (Key) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\6.key
            // DataType (Name) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\6.value=64 preamble frame
            // MembersToSkip (Value) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\6.value
            // MembersToSkip (Key) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\7.key
            // DataType (Name) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\7.value=128 preamble frame
            // MembersToSkip (Value) - Unicode4_semantic-misc-4.2\num_preamble_-_cs\7.value
            // MembersToSkip (ValueGroup) - Unicode4_semantic-misc-4.2\num_preamble_-_cs.lookup
            if (!table.TryGetValue(key, out value))
            {
                value = "(not decoded)";
            }
            return value;
        }
    
        static NUM_PREAMBLETable()
        {
            table = new Dictionary<uint, string>()
            {
                { 0x0000, "1 preamble frame" },
                { 0x0001, "2 preamble frame" },
                { 0x0002, "4 preamble frame" },
                { 0x0003, "8 preamble frame" },
                { 0x0004, "16 preamble frame" },
                { 0x0005, "32 preamble frame" },
                { 0x0006, "64 preamble frame" },
                { 0x0007, "128 preamble frame" },
            };
        }
    }
}
