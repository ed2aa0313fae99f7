#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PortEnabledTable
    {
        private static Dictionary<PortEnabled, string> table;

        static PortEnabledTable()
        {
            table = new Dictionary<PortEnabled, string>
            {
                { (PortEnabled)0, "0 Port DCI Disabled"    },
                { (PortEnabled)1, "1 Port DCI Enabled" },
                { (PortEnabled)2, "2 Port DCI Enabled" },
                { (PortEnabled)3, "4 Port DCI Enabled" },
            };
        }

        public static string Lookup(PortEnabled key)
        {
            string retVal;
            if (!table.TryGetValue(key, out retVal))
            {
                if (Enum.IsDefined(typeof(PortEnabled), key))
                {
                    retVal = Enum.GetName(typeof(PortEnabled), key);
                }
                else
                {
                    retVal = EventDecoderHelper.UnknownValue;
                }
            }

            return retVal;
        }
    }
}

#pragma warning restore 1591
