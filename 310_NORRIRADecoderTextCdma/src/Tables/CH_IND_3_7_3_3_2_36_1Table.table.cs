using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    // MembersToSkip (Node) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S.hint
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class CH_IND_3_7_3_3_2_36_1Table
    {
        private static Dictionary<uint, string> table;
    
        public static string Lookup(uint key)
        {
            var value = string.Empty;
            // MembersToSkip (ValueGroup) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S.lookup
            // MembersToSkip (Key) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\0.key
            // DataType (Name) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\0.value=Waiting for response to Page Response with MCSF/MCS-PCH
            // MembersToSkip (Value) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\0.value
            // MembersToSkip (Key) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\1.key
            // DataType (Name) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\1.value=Waiting for response to Origination Msg with MCSF
            // MembersToSkip (Value) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\1.value
            // MembersToSkip (Key) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\2.key
            // DataType (Name) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\2.value=Waiting for assignment to Page Response with MCSF/MCS-PCH
            // MembersToSkip (Value) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\2.value
            // MembersToSkip (Key) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\3.key
            // DataType (Name) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\3.value=Waiting for assignment to Origination Msg with MCSF/MCS-PCH
            // MembersToSkip (Value) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\3.value
            // MembersToSkip (Key) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\4.key
            // DataType (Name) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\4.value=Waiting for Page Response Msg from MS with MCSF/MCS-PCH
            // MembersToSkip (Value) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\4.value
            // MembersToSkip (Key) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\5.key
            // DataType (Name) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\5.value=Waiting for Origination Msg from MS with MCSF
            // MembersToSkip (Value) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\5.value
            // MembersToSkip (Key) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\6.key
            // DataType (Name) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\6.value=Waiting for Traffic Channel Preamble with MCSF/MCS-PCH
            // MembersToSkip (Value) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\6.value
            // MembersToSkip (Key) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\7.key
            // DataType (Name) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\7.value=Waiting for Order Confirmation Msg with MCSF/MCS-PCH
            // MembersToSkip (Value) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S\7.value
            // MembersToSkip (ValueGroup) - Unicode4_semantic-1.2\CH_IND_3_7_3_3_2_36_1-S.lookup
            if (!table.TryGetValue(key, out value))
            {
                value = "(not decoded)";
            }
            return value;
        }
    
        static CH_IND_3_7_3_3_2_36_1Table()
        {
            table = new Dictionary<uint, string>()
            {
                { 0x0000, "Waiting for response to Page Response with MCSF/MCS-PCH" },
                { 0x0001, "Waiting for response to Origination Msg with MCSF" },
                { 0x0002, "Waiting for assignment to Page Response with MCSF/MCS-PCH" },
                { 0x0003, "Waiting for assignment to Origination Msg with MCSF/MCS-PCH" },
                { 0x0004, "Waiting for Page Response Msg from MS with MCSF/MCS-PCH" },
                { 0x0005, "Waiting for Origination Msg from MS with MCSF" },
                { 0x0006, "Waiting for Traffic Channel Preamble with MCSF/MCS-PCH" },
                { 0x0007, "Waiting for Order Confirmation Msg with MCSF/MCS-PCH" },
            };
        }
    }
}
