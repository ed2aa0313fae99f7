using System;
using System.Text;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MidambleConfigurationBurstType1and3Table
    {
        public static string Lookup(MidambleConfigurationBurstType1and3 key)
        {
            string tmpRes = String.Empty;
            if (!table.TryGetValue(key, out tmpRes))
            {
                if (Enum.IsDefined(typeof(MidambleConfigurationBurstType1and3), key))
                {
                    tmpRes = Enum.GetName(typeof(MidambleConfigurationBurstType1and3), key);
                }
                else
                {
                    tmpRes = "Undefined value";
                }
            }

            return tmpRes;
        }

        private static Dictionary<MidambleConfigurationBurstType1and3, string> table =
            new Dictionary<MidambleConfigurationBurstType1and3, string>()
            {
                { MidambleConfigurationBurstType1and3.ms4, "ms4" },
                { MidambleConfigurationBurstType1and3.ms8, "ms8" },
                { MidambleConfigurationBurstType1and3.ms16, "ms16" },
            };
    }
}
