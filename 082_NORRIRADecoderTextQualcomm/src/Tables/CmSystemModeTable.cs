using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class CmSystemModeTable
    {
        private static Dictionary<CmSystemMode,string> table;
        public static string Lookup(CmSystemMode key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(CmSystemMode), key))
                {
                    value = Enum.GetName(typeof(CmSystemMode), key);
                }
                else
                {
                    value = SourceIdentifierTable.localKnowledge.TestProperty.Property;
                }
            }
            return value;
        }
        
        static CmSystemModeTable()
        {
            Dictionary<CmSystemMode, string> table = new Dictionary<CmSystemMode,string>();
            table.Add((CmSystemMode)0, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((CmSystemMode)1, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((CmSystemMode)2, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((CmSystemMode)3, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((CmSystemMode)4, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((CmSystemMode)5, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((CmSystemMode)6, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((CmSystemMode)7, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((CmSystemMode)8, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((CmSystemMode)9, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((CmSystemMode)10, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((CmSystemMode)11, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            table.Add((CmSystemMode)255, SourceIdentifierTable.localKnowledge.TestProperty.Property);
            CmSystemModeTable.table = table;
        }
    }
}
