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
    public static class L1ChannelTypeTable
    {
        private static Dictionary<L1ChannelType, string> table = new Dictionary<L1ChannelType, string>
        {
            { L1ChannelType.Pdcch, "PDCCH" },
            { L1ChannelType.Pdsch, "PDSCH" },
            { L1ChannelType.Psss, "PSS+SSS" },
            { L1ChannelType.Pbch, "PBCH" },
            { L1ChannelType.Csrs, "CSRS" },
            { L1ChannelType.Mbsfn, "MBSFN" }
        };

        public static string Lookup(L1ChannelType key)
        {
            string name = string.Empty;

            if (!table.TryGetValue(key, out name))
            {
                name = Enum.IsDefined(typeof(L1ChannelType), key) ? Enum.GetName(typeof(L1ChannelType), key) : "Reserved";
            }

            return name;
        }
    }
}
