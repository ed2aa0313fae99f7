#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteRlcRadioBearerTypeTable
    {
        private static Dictionary<LteRlcRadioBearerType, string> table;

        static LteRlcRadioBearerTypeTable()
        {
            table = new Dictionary<LteRlcRadioBearerType, string>
            {
                { (LteRlcRadioBearerType)1, "Signaling radio bearer" },
                { (LteRlcRadioBearerType)2, "Data Radio Bearer" },
            };
        }

        public static string Lookup(LteRlcRadioBearerType key)
        {
            string retVal;
            if (!table.TryGetValue(key, out retVal))
            {
                if (Enum.IsDefined(typeof(LteRlcRadioBearerType), key))
                {
                    retVal = Enum.GetName(typeof(LteRlcRadioBearerType), key);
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
