// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DschModulationTable
    {
        private static Dictionary<DschModulation, string> table;

        public static string Lookup(DschModulation key)
        {
            string name = string.Empty;
            if (!table.TryGetValue(key, out name))
            {
                if (System.Enum.IsDefined(typeof(DschModulation), key))
                {
                    name = System.Enum.GetName(typeof(DschModulation), key);
                }
                else
                {
                    name = gnga8s.qfuvok("", 0xf10f);
                }
            }
            return name;
        }

        static DschModulationTable()
        {
            Dictionary<DschModulation, string> dictionary = new Dictionary<DschModulation, string>();
            dictionary.Add(DschModulation.Modulation16Qam, gnga8s.qfuvok("", 0x4061));
            dictionary.Add(DschModulation.ModulationQpsk, gnga8s.qfuvok("", 0x907e));
            table = dictionary;
        }
    }
}
