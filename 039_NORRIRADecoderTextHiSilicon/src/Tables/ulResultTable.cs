// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ulResultTable
    {
        private static Dictionary<ulResult, string> table;

        public static string Lookup(ulResult key)
        {
            string name = string.Empty;
            if (!table.TryGetValue(key, out name))
            {
                if (System.Enum.IsDefined(typeof(ulResult), key))
                {
                    name = System.Enum.GetName(typeof(ulResult), key);
                }
                else
                {
                    name = gnga8s.qfuvok("", 0xf10f);
                }
            }
            return name;
        }

        static ulResultTable()
        {
            Dictionary<ulResult, string> dictionary = new Dictionary<ulResult, string>();
            dictionary.Add(ulResult.Success, gnga8s.qfuvok("", 0x2e2a));
            dictionary.Add(ulResult.Failure, gnga8s.qfuvok("", 0xcc30));
            table = dictionary;
        }
    }
}
