// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PDPPrecedenceClassTable
    {
        private static Dictionary<PDPPrecedenceClass, string> table;

        public static string Lookup(PDPPrecedenceClass key)
        {
            string name = string.Empty;
            if (!table.TryGetValue(key, out name))
            {
                if (System.Enum.IsDefined(typeof(PDPPrecedenceClass), key))
                {
                    name = System.Enum.GetName(typeof(PDPPrecedenceClass), key);
                }
                else
                {
                    name = gnga8s.qfuvok("", 0xf10f);
                }
            }
            return name;
        }

        static PDPPrecedenceClassTable()
        {
            Dictionary<PDPPrecedenceClass, string> dictionary = new Dictionary<PDPPrecedenceClass, string>();
            dictionary.Add(PDPPrecedenceClass.reserved, gnga8s.qfuvok("", 0xab58));
            dictionary.Add(PDPPrecedenceClass.highpriority, gnga8s.qfuvok("", 0xc7d6));
            dictionary.Add(PDPPrecedenceClass.normalpriority, gnga8s.qfuvok("", 0xaa3d));
            dictionary.Add(PDPPrecedenceClass.lowpriority, gnga8s.qfuvok("", 0x432b));
            dictionary.Add(PDPPrecedenceClass.secondnormalpriority, gnga8s.qfuvok("", 0xaa3d));
            dictionary.Add(PDPPrecedenceClass.thirdnormalpriority, gnga8s.qfuvok("", 0xaa3d));
            dictionary.Add(PDPPrecedenceClass.forthnormalpriority, gnga8s.qfuvok("", 0xaa3d));
            dictionary.Add(PDPPrecedenceClass.tworeserved, gnga8s.qfuvok("", 0xab58));
            table = dictionary;
        }
    }
}
