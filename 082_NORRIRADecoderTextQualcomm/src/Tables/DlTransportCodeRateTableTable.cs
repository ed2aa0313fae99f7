using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DlTransportCodeRateTableTable
    {
        private static Dictionary<UInt32,string> table;
        public static string Lookup(UInt32 key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = SourceIdentifierTable.localKnowledge.TestProperty.Property;
            }
            return value;
        }
        
        static DlTransportCodeRateTableTable()
        {
            Dictionary<uint, string> table = new Dictionary<UInt32,string>();
            table.Add((UInt32)0, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)1, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)2, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)3, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            DlTransportCodeRateTableTable.table = table;
        }
    }
}
