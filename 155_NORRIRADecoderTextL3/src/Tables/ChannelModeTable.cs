using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    /// <summary>
    /// Table <c>ChannelModeTable</c> designed based on 
    /// the values Channel Mode (Speech Rate mode Type).
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ChannelModeTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            {  0, "Signalling only" },
            {  1, "Speech full rate or half rate version 1 - GSM FR or GSM HR" },
            {193, "Speech full rate or half rate version 1 - GSM FR or GSM HR (VAMOS mode)" },
            { 33, "Speech full rate or half rate version 2 - GSM EFR" },
            {194, "Speech full rate or half rate version 2 - GSM EFR (VAMOS mode)" },
            { 65, "Speech full rate or half rate version 3 - FR AMR or HR AMR" },
            {195, "Speech full rate or half rate version 3 - FR AMR or HR AMR (VAMOS mode)" },
            {129, "Speech full rate or half rate version 4 - OFR AMR-WB or OHR AMR-WB" },
            {130, "Speech full rate or half rate version 5 - FR AMR-WB" },
            {197, "Speech full rate or half rate version 5 - FR AMR-WB (VAMOS mode)" },
            {131, "Speech full rate or half rate version 6 - OHR AMR" },
            { 97, "Data, 43.5 kbit/s (downlink)+14.5 kbps (uplink)" },
            { 98, "Data, 29.0 kbit/s (downlink)+14.5 kbps (uplink)" },
            {100, "Data, 43.5 kbit/s (downlink)+29.0 kbps (uplink)" },
            {103, "Data, 14.5 kbit/s (downlink)+43.5 kbps (uplink)" },
            {101, "Data, 14.5 kbit/s (downlink)+29.0 kbps (uplink)" },
            {102, "Data, 29.0 kbit/s (downlink)+43.5 kbps (uplink)" },
            { 39, "Data, 43.5 kbit/s radio interface rate" },
            { 99, "Data, 32.0 kbit/s radio interface rate" },
            { 67, "Data, 29.0 kbit/s radio interface rate" },
            { 15, "Data, 14.5 kbit/s radio interface rate" },
            {  3, "Data, 12.0 kbit/s radio interface rate" },
            { 11, "Data, 6.0 kbit/s radio interface rate" },
            { 19, "Data, 3.6 kbit/s radio interface rate" },
            { 16, "Data, 64.0 kbit/s transparent data bearer" }
        };
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "Reserved for future use";
            }
            return value;
        }

    }
}
