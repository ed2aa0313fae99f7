namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class AmrWbCodecRateTable
    {
        private static Dictionary<AmrWbCodecRate, string> table;

        public static String Lookup(AmrWbCodecRate key)
        {
            String ret = String.Empty;
            if (!table.TryGetValue(key, out ret))
            {
                if (Enum.IsDefined(typeof(AmrWbCodecRate), key))
                {
                    ret = Enum.GetName(typeof(AmrWbCodecRate), key);
                }
                else
                {
                    ret = Qualcomm.Static.Empty;
                }
            }
            return ret;
        }

        static AmrWbCodecRateTable()
        {
            table = new Dictionary<AmrWbCodecRate, String>
            {
                { AmrWbCodecRate.CODECRATE_FRAME_LOST, Qualcomm.AmrWbCodecRate.FRAME_LOST },
                { AmrWbCodecRate.CODECRATE_6_KBIT_PS, Qualcomm.AmrWbCodecRate._6_6_KBIT_PS },
                { AmrWbCodecRate.CODECRATE_8_85_KBIT_PS, Qualcomm.AmrWbCodecRate._8_85_KBIT_PS },
                { AmrWbCodecRate.CODECRATE_12_65_KBIT_PS, Qualcomm.AmrWbCodecRate._12_65_KBIT_PS },
                { AmrWbCodecRate.CODECRATE_14_25_KBIT_PS, Qualcomm.AmrWbCodecRate._14_25_KBIT_PS },
                { AmrWbCodecRate.CODECRATE_15_85_KBIT_PS, Qualcomm.AmrWbCodecRate._15_85_KBIT_PS },
                { AmrWbCodecRate.CODECRATE_18_25_KBIT_PS, Qualcomm.AmrWbCodecRate._18_25_KBIT_PS },
                { AmrWbCodecRate.CODECRATE_19_85_KBIT_PS, Qualcomm.AmrWbCodecRate._19_85_KBIT_PS },
                { AmrWbCodecRate.CODECRATE_23_05_KBIT_PS, Qualcomm.AmrWbCodecRate._23_05_KBIT_PS },
                { AmrWbCodecRate.CODECRATE_23_85_KBIT_PS, Qualcomm.AmrWbCodecRate._23_85_KBIT_PS },

            };
        }
    }
}
