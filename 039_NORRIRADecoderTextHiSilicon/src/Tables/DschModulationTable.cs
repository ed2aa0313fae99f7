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
            dictionary.Add(DschModulation.Modulation_16QAM, gnga8s.qfuvok("", 0x4061));
            dictionary.Add(DschModulation.Modulation_QPSK, gnga8s.qfuvok("", 0x907e));
            table = dictionary;
        }
    }
}
