// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CellAllowedTable
    {
        private static Dictionary<CellAllowed, string> table;

        public static string Lookup(CellAllowed key)
        {
            string name = string.Empty;
            if (!table.TryGetValue(key, out name))
            {
                if (System.Enum.IsDefined(typeof(CellAllowed), key))
                {
                    name = System.Enum.GetName(typeof(CellAllowed), key);
                }
                else
                {
                    name = gnga8s.qfuvok("", 0xf10f);
                }
            }
            return name;
        }

        static CellAllowedTable()
        {
            Dictionary<CellAllowed, string> dictionary = new Dictionary<CellAllowed, string>();
            dictionary.Add(CellAllowed.notallowed, gnga8s.qfuvok("", 0xf935));
            dictionary.Add(CellAllowed.allowed, gnga8s.qfuvok("", 0x906d));
            table = dictionary;
        }
    }
}
