// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PollingInfoPresentTable
    {
        private static Dictionary<PollingInfoPresent, string> table;

        public static string Lookup(PollingInfoPresent key)
        {
            string name = string.Empty;
            if (!table.TryGetValue(key, out name))
            {
                if (System.Enum.IsDefined(typeof(PollingInfoPresent), key))
                {
                    name = System.Enum.GetName(typeof(PollingInfoPresent), key);
                }
                else
                {
                    name = gnga8s.qfuvok("", 0xf10f);
                }
            }
            return name;
        }

        static PollingInfoPresentTable()
        {
            Dictionary<PollingInfoPresent, string> dictionary = new Dictionary<PollingInfoPresent, string>();
            dictionary.Add(PollingInfoPresent.NoPollingInfoPresent, gnga8s.qfuvok("", 0xf73a));
            dictionary.Add(PollingInfoPresent.PollingInfoPresent, gnga8s.qfuvok("", 0x6321));
            table = dictionary;
        }
    }
}
