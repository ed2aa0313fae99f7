// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LogicalChannelTypeTable
    {
        private static Dictionary<LogicalChannelType, string> table;

        public static string Lookup(LogicalChannelType key)
        {
            string name = string.Empty;
            if (!table.TryGetValue(key, out name))
            {
                if (System.Enum.IsDefined(typeof(LogicalChannelType), key))
                {
                    name = System.Enum.GetName(typeof(LogicalChannelType), key);
                }
                else
                {
                    name = gnga8s.qfuvok("", 0xf10f);
                }
            }
            return name;
        }

        static LogicalChannelTypeTable()
        {
            Dictionary<LogicalChannelType, string> dictionary = new Dictionary<LogicalChannelType, string>();
            dictionary.Add(LogicalChannelType.Dcch, gnga8s.qfuvok("", 0x9caf));
            dictionary.Add(LogicalChannelType.Ccch, gnga8s.qfuvok("", 0xa886));
            table = dictionary;
        }
    }
}
