#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UlPowerControlConfigurationAlphaTable
    {
        private static Dictionary<UlPowerControlConfigurationAlpha, string> table;

        static UlPowerControlConfigurationAlphaTable()
        {
            table = new Dictionary<UlPowerControlConfigurationAlpha, string>
            {
                { (UlPowerControlConfigurationAlpha)0 , "0"    },
                { (UlPowerControlConfigurationAlpha)1 , "4/8"  },
                { (UlPowerControlConfigurationAlpha)2 , "5/8"  },
                { (UlPowerControlConfigurationAlpha)3 , "6/8"  },
                { (UlPowerControlConfigurationAlpha)4 , "2/8"  },
                { (UlPowerControlConfigurationAlpha)5 , "3/8"  },
                { (UlPowerControlConfigurationAlpha)6 , "7/8"  },
                { (UlPowerControlConfigurationAlpha)7 , "8/8"  },
            };
        }

        public static string Lookup(UlPowerControlConfigurationAlpha key)
        {
            var retVal = String.Empty;

            if (!table.TryGetValue(key, out retVal))
            {
                if (Enum.IsDefined(typeof(UlPowerControlConfigurationAlpha), key))
                {
                    retVal = Enum.GetName(typeof(UlPowerControlConfigurationAlpha), key);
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
