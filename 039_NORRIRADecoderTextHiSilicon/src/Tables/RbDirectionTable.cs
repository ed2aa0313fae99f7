// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RbDirectionTable
    {
        private static Dictionary<RbDirection, string> table;

        public static string Lookup(RbDirection key)
        {
            string name = string.Empty;
            if (!table.TryGetValue(key, out name))
            {
                if (System.Enum.IsDefined(typeof(RbDirection), key))
                {
                    name = System.Enum.GetName(typeof(RbDirection), key);
                }
                else
                {
                    name = gnga8s.qfuvok("", 0xf10f);
                }
            }
            return name;
        }

        static RbDirectionTable()
        {
            Dictionary<RbDirection, string> dictionary = new Dictionary<RbDirection, string>();
            dictionary.Add(RbDirection.UnidirectionDownlink, gnga8s.qfuvok("", 0x7acb));
            dictionary.Add(RbDirection.UnidirectionUplink, gnga8s.qfuvok("", 0x5baf));
            dictionary.Add(RbDirection.Bidirection, gnga8s.qfuvok("", 0xc51a));
            table = dictionary;
        }
    }
}
