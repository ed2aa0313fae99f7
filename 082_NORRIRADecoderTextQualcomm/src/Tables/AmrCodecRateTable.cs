namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class AmrCodecRateTable
    {
        private static Dictionary<AmrCodecRate, string> table;

        public static String Lookup(AmrCodecRate key)
        {
            String ret = String.Empty;
            if (!table.TryGetValue(key, out ret))
            {
                if (Enum.IsDefined(typeof(AmrCodecRate), key))
                {
                    ret = Enum.GetName(typeof(AmrCodecRate), key);
                }
                else
                {
                    ret = Qualcomm.Static.Empty;
                }
            }
            return ret;
        }

        static AmrCodecRateTable()
        {
            table = new Dictionary<AmrCodecRate, String>
            {
                { AmrCodecRate.CODECRATE_FRAME_LOST, Qualcomm.AmrCodecRate.FRAME_LOST },
                { AmrCodecRate.CODECRATE_4_75_KBITS_PS, Qualcomm.AmrCodecRate._4_75_KBITS_PS },
                { AmrCodecRate.CODECRATE_5_15_KBITS_PS, Qualcomm.AmrCodecRate._5_15_KBITS_PS },
                { AmrCodecRate.CODECRATE_5_90_KBITS_PS, Qualcomm.AmrCodecRate._5_90_KBITS_PS },
                { AmrCodecRate.CODECRATE_6_70_KBITS_PS, Qualcomm.AmrCodecRate._6_70_KBITS_PS },
                { AmrCodecRate.CODECRATE_7_40_KBITS_PS, Qualcomm.AmrCodecRate._7_40_KBITS_PS },
                { AmrCodecRate.CODECRATE_7_95_KBITS_PS, Qualcomm.AmrCodecRate._7_95_KBITS_PS },
                { AmrCodecRate.CODECRATE_10_2_KBITS_PS, Qualcomm.AmrCodecRate._10_2_KBITS_PS },
                { AmrCodecRate.CODECRATE_12_2_KBITS_PS, Qualcomm.AmrCodecRate._12_2_KBITS_PS },

            };
        }
    }
}
