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
    public static class NeighborMeasurentTypeTable
    {
        private static Dictionary<NeighborMeasurentType, string> table = new Dictionary<NeighborMeasurentType, string>
        {
            { NeighborMeasurentType.Intra, "INTRA" },
            { NeighborMeasurentType.Inter, "INTER" }
        };

        public static string Lookup(NeighborMeasurentType key)
        {
            string name = string.Empty;

            if (!table.TryGetValue(key, out name))
            {
                name = Enum.IsDefined(typeof(NeighborMeasurentType), key) ? Enum.GetName(typeof(NeighborMeasurentType), key) : "Reserved";
            }

            return name;
        }
    }
}
