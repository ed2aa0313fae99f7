using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HSUPA_SG_IDXTable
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
        
        static Q_HSUPA_SG_IDXTable()
        {
            Dictionary<uint, string> table = new Dictionary<UInt32,string>();
            table.Add((UInt32)255, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)38, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)37, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)36, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)35, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)34, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)33, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)32, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)31, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)30, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)29, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)28, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)27, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)26, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)25, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)24, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)23, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)22, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)21, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)20, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)19, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)18, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)17, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)16, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)15, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)14, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)13, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)12, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)11, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)10, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)9, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)8, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)7, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)6, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)5, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)4, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)3, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)2, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)1, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((UInt32)0, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            Q_HSUPA_SG_IDXTable.table = table;
        }
    }
}
