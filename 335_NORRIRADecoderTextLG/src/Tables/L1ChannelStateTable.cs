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
    public static class L1ChannelStateTable
    {
        private static Dictionary<L1ChannelState, string> table = new Dictionary<L1ChannelState, string>
        {
            { L1ChannelState.Lost, "Lost" },
            { L1ChannelState.Okay, "Okay" }
        };

        public static string Lookup(L1ChannelState key)
        {
            string name = string.Empty;
            
            if (!table.TryGetValue(key, out name))
            {
                name = Enum.IsDefined(typeof(L1ChannelState), key) ? Enum.GetName(typeof(L1ChannelState), key) : "Reserved";
            }
            
            return name;
        }
    }
}
