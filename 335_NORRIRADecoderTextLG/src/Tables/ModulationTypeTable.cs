#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.LG.Tables
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.L3Eps;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ModulationTypeTable
    {
        private static Dictionary<ModulationType, string> table = new Dictionary<ModulationType, string>
        {
            { ModulationType.Qpsk, "QPSK" },
            { ModulationType._16Qam, "16QAM" },
            { ModulationType._64Qam, "64QAM" },
            { ModulationType.None, "Reserved" }
        };

        public static string Lookup(ModulationType key)
        {
            string name = string.Empty;

            if (!table.TryGetValue(key, out name))
            {
                name = Enum.IsDefined(typeof(ModulationType), key) ? Enum.GetName(typeof(ModulationType), key) : "Reserved";
            }

            return name;
        }
    }
}
