// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RbTypeTable
    {
        private static Dictionary<RbType, string> table;

        public static string Lookup(RbType key)
        {
            string name = string.Empty;
            if (!table.TryGetValue(key, out name))
            {
                if (System.Enum.IsDefined(typeof(RbType), key))
                {
                    name = System.Enum.GetName(typeof(RbType), key);
                }
                else
                {
                    name = gnga8s.qfuvok("", 0xf10f);
                }
            }
            return name;
        }

        static RbTypeTable()
        {
            Dictionary<RbType, string> dictionary = new Dictionary<RbType, string>();
            dictionary.Add(RbType.SignalingRadioBearer, gnga8s.qfuvok("", 0xadf8));
            dictionary.Add(RbType.DefaultDedicatedRadioBearer, gnga8s.qfuvok("", 0x46a0));
            dictionary.Add(RbType.DataRadioBearer, gnga8s.qfuvok("", 0x1138));
            table = dictionary;
        }
    }
}
