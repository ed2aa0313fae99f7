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
    public static class EventTypeTable
    {
        private static Dictionary<EventType, string> table = new Dictionary<EventType, string>
        {
            { EventType.Total, "Total" },
            { EventType.DciDl, "DCI DL" },
            { EventType.DciUl, "DCI UL" },
            { EventType.DciDlSi, "DCI DL SI" },
            { EventType.DciDlRar, "DCI DLRar" },
            { EventType.DciDlPaging, "DCI DL Paging" },
            { EventType.Rachz, "RACHZ" },
            { EventType.TpcDlOrUl, "TPC DL OR UL" },
            { EventType.TpcRnti, "TPC RNTI" },
            { EventType.Race, "RACE" }
        };

        public static string Lookup(EventType key)
        {
            string name = string.Empty;

            if (!table.TryGetValue(key, out name))
            {
                name = Enum.IsDefined(typeof(EventType), key) ? Enum.GetName(typeof(EventType), key) : "Reserved";
            }

            return name;
        }
    }
}
