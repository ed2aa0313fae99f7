using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    // MembersToSkip (Node) - Unicode4_semantic-misc-4.2\op_mode.hint
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class OP_MODE_3_7_2_3_2_15_3Table
    {
        private static Dictionary<uint, string> table;
    
        public static string Lookup(uint key)
        {
            var value = string.Empty;
            // MembersToSkip (ValueGroup) - Unicode4_semantic-misc-4.2\op_mode.lookup
            // MembersToSkip (Key) - Unicode4_semantic-misc-4.2\op_mode\0.key
            // MembersToSkip (Value) - Unicode4_semantic-misc-4.2\op_mode\0.value
            // DataType (Name) - Unicode4_semantic-misc-4.2\op_mode\1.value=Color
            // DataType (Value) - Unicode4_semantic-misc-4.2\op_mode\1.value=[Brightness]
            // DataType (Value) - Unicode4_semantic-misc-4.2\op_mode\1.value=[Contrast]
            // DataType (Value) - Unicode4_semantic-misc-4.2\op_mode\1.value=[Hue]
            // DataType (Value) - Unicode4_semantic-misc-4.2\op_mode\1.value=[Saturation]
            // MembersToSkip (Value) - Unicode4_semantic-misc-4.2\op_mode\1.value
            // MembersToSkip (Key) - Unicode4_semantic-misc-4.2\op_mode\2.key
            // MembersToSkip (Value) - Unicode4_semantic-misc-4.2\op_mode\2.value
            // MembersToSkip (Key) - Unicode4_semantic-misc-4.2\op_mode\3.key
            // MembersToSkip (Value) - Unicode4_semantic-misc-4.2\op_mode\3.value
            // MembersToSkip (Key) - Unicode4_semantic-misc-4.2\op_mode\4.key
            // MembersToSkip (Value) - Unicode4_semantic-misc-4.2\op_mode\4.value
            // MembersToSkip (ValueGroup) - Unicode4_semantic-misc-4.2\op_mode.lookup
            if (!table.TryGetValue(key, out value))
            {
                value = "(not decoded)";
            }
            return value;
        }
    
        static OP_MODE_3_7_2_3_2_15_3Table()
        {
            table = new Dictionary<uint, string>()
            {
                { 0x0000, "Color" },
                { 0x0001, "Brightness" },
                { 0x0002, "Contrast" },
                { 0x0003, "Hue" },
                { 0x0004, "Saturation" },
            };
        }
    }
}
