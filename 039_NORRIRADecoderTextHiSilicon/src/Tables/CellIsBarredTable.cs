// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CellIsBarredTable
    {
        private static Dictionary<CellIsBarred, string> table;

        public static string Lookup(CellIsBarred key)
        {
            string name = string.Empty;
            if (!table.TryGetValue(key, out name))
            {
                if (System.Enum.IsDefined(typeof(CellIsBarred), key))
                {
                    name = System.Enum.GetName(typeof(CellIsBarred), key);
                }
                else
                {
                    name = gnga8s.qfuvok("", 0xf10f);
                }
            }
            return name;
        }

        static CellIsBarredTable()
        {
            Dictionary<CellIsBarred, string> dictionary = new Dictionary<CellIsBarred, string>();
            dictionary.Add(CellIsBarred.barred, gnga8s.qfuvok("", 0xee77));
            dictionary.Add(CellIsBarred.notbarred, gnga8s.qfuvok("", 0xf3d5));
            table = dictionary;
        }
    }
}
