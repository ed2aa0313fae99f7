using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RlcUplinkStateTable
    {
        private static Dictionary<RlcUplinkState, string> table;

        static RlcUplinkStateTable()
        {
            table = new Dictionary<RlcUplinkState, string>();
            table.Add(RlcUplinkState.DL_SRB_FAILURE, "DlSrbFailure");
            table.Add(RlcUplinkState.DL_FAST_BEARER_RECOVERY_LIGHT, "DL Fast Bearer Recovery Light");
            table.Add(RlcUplinkState.DL_FAST_BEARER_RECOVERY_FULL, "DL Fast Bearer Recovery Full");
            table.Add(RlcUplinkState.UL_DL_BEARER_RECOFIGURATION, "Bearer Reconfiguration");
            table.Add(RlcUplinkState.UL_FAST_BEARER_RECOVERY_FULL, "UL Fast Bearer Recovery Full");
            table.Add(RlcUplinkState.UL_FAST_BEARER_RECOVERY_LIGHT, "UL Fast Bearer Recovery Light");
            table.Add(RlcUplinkState.UL_SRB_FAILURE, "UlSrbFailure");
            table.Add(RlcUplinkState.RESERVED_7, "Unknown");
            table.Add(RlcUplinkState.RESERVED_8, "Reserved");
            table.Add(RlcUplinkState.RESERVED_9, "Reserved");
        }

        public static string Lookup(RlcUplinkState key)
        {
            string value = string.Empty;

            // Return Unknown if value is not found for this key
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(RlcUplinkState), key))
                {
                    value = Enum.GetName(typeof(RlcUplinkState), key);
                }
                else
                {
                    value = "Unknown";
                }
            }
            return value;
        }
    }
}
