// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RadioAccessTechnologyTable
    {
        private static Dictionary<RadioAccessTechnology, string> table;

        public static string Lookup(RadioAccessTechnology key)
        {
            string name = string.Empty;
            if (!table.TryGetValue(key, out name))
            {
                if (System.Enum.IsDefined(typeof(RadioAccessTechnology), key))
                {
                    name = System.Enum.GetName(typeof(RadioAccessTechnology), key);
                }
                else
                {
                    name = gnga8s.qfuvok("", 0xf10f);
                }
            }
            return name;
        }

        static RadioAccessTechnologyTable()
        {
            Dictionary<RadioAccessTechnology, string> dictionary = new Dictionary<RadioAccessTechnology, string>();
            dictionary.Add(RadioAccessTechnology.Wcdma, gnga8s.qfuvok("", 0xd7e4));
            dictionary.Add(RadioAccessTechnology.Gsm, gnga8s.qfuvok("", 0xd140));
            dictionary.Add(RadioAccessTechnology.Lte, gnga8s.qfuvok("", 0x8720));
            dictionary.Add(RadioAccessTechnology.Tdscdma, gnga8s.qfuvok("", 0x1c2a));
            table = dictionary;
        }
    }
}
