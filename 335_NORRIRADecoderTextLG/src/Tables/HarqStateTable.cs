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
    public static class HarqStateTable
    {
        private static Dictionary<HarqState, string> table = new Dictionary<HarqState, string>
        {
            { HarqState.Sleep, "SLEEP" },
            { HarqState.Tx, "TX" },
            { HarqState.Retx, "RETX" },
            { HarqState.Ack, "ACK" },
            { HarqState.Failure, "FAILURE" },
            { HarqState.None, "Reserved" }
        };

        public static string Lookup(HarqState key)
        {
            string name = string.Empty;

            if (!table.TryGetValue(key, out name))
            {
                name = Enum.IsDefined(typeof(HarqState), key) ? Enum.GetName(typeof(HarqState), key) : "Reserved";
            }

            return name;
        }
    }
}
