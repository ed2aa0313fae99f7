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
            dictionary.Add(RadioAccessTechnology.RadioAccessTechnology_WCDMA, gnga8s.qfuvok("", 0xd7e4));
            dictionary.Add(RadioAccessTechnology.RadioAccessTechnology_GERAN, gnga8s.qfuvok("", 0xd140));
            dictionary.Add(RadioAccessTechnology.RadioAccessTechnology_EUTRAN, gnga8s.qfuvok("", 0x8720));
            dictionary.Add(RadioAccessTechnology.RadioAccessTechnology_LTE_HSPA, gnga8s.qfuvok("", 0x1c2a));
            table = dictionary;
        }
    }
}
