#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SrbIntegrityAlgorithmTable
    {
        private static Dictionary<SrbIntegrityAlgorithm, string> table;

        static SrbIntegrityAlgorithmTable()
        {
            table = new Dictionary<SrbIntegrityAlgorithm, string>
            {
                { (SrbIntegrityAlgorithm)1, "EIA1"    },
                { (SrbIntegrityAlgorithm)2, "EIA2"    },
                { (SrbIntegrityAlgorithm)7, "EIA Null"}
            };
        }

        public static string Lookup(SrbIntegrityAlgorithm key)
        {
            var retVal = String.Empty;

            if (!table.TryGetValue(key, out retVal))
            {
                if (Enum.IsDefined(typeof(SrbIntegrityAlgorithm), key))
                {
                    retVal = Enum.GetName(typeof(SrbIntegrityAlgorithm), key);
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
