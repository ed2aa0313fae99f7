#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteRlcRadioBearerActionTable
    {
        private static Dictionary<LteRlcRadioBearerAction, string> table;

        static LteRlcRadioBearerActionTable()
        {
            table = new Dictionary<LteRlcRadioBearerAction, string>
            {
                { (LteRlcRadioBearerAction)1, "ADDED"     },
                { (LteRlcRadioBearerAction)2, "MODIFIED"  },
                { (LteRlcRadioBearerAction)3, "REMOVED"   },
            };
        }

        public static string Lookup(LteRlcRadioBearerAction key)
        {
            var retVal = String.Empty;

            if (!table.TryGetValue(key, out retVal))
            {
                if (Enum.IsDefined(typeof(LteRlcRadioBearerAction), key))
                {
                    retVal = Enum.GetName(typeof(LteRlcRadioBearerAction), key);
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
