#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PdschPaTable
    {
        private static Dictionary<PdschPa, string> table;

        static PdschPaTable()
        {
            table = new Dictionary<PdschPa, string>
            {
                { (PdschPa)0, "-6.0"  },
                { (PdschPa)1, "-4.77" },
                { (PdschPa)2, "-3.0"  },
                { (PdschPa)3, "-1.77" },
                { (PdschPa)4, "0.0"   },
                { (PdschPa)5, "1.0"   },
                { (PdschPa)6, "2.0"   },
                { (PdschPa)7, "3.0"   },
                { (PdschPa)8, "5.0"   },
            };
        }

        public static string Lookup(PdschPa key)
        {
            var retVal = String.Empty;

            if (!table.TryGetValue(key, out retVal))
            {
                if (Enum.IsDefined(typeof(PdschPa), key))
                {
                    retVal = Enum.GetName(typeof(PdschPa), key);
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
