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
    public static class UL_TS_ChannelisationCode_VHCRTable
    {
        public static string Lookup(UL_TS_ChannelisationCode_VHCR key)
        {
            string tmpRes = String.Empty;
            if (!table.TryGetValue(key, out tmpRes))
            {
                if (Enum.IsDefined(typeof(UL_TS_ChannelisationCode_VHCR), key))
                {
                    tmpRes = Enum.GetName(typeof(UL_TS_ChannelisationCode_VHCR), key);
                }
                else
                {
                    tmpRes = "Undefined value";
                }
            }

            return tmpRes;
        }

        private static Dictionary<UL_TS_ChannelisationCode_VHCR, string> table =
            new Dictionary<UL_TS_ChannelisationCode_VHCR, string>()
            {
                { UL_TS_ChannelisationCode_VHCR.cc1_1, "cc1-1" },
                { UL_TS_ChannelisationCode_VHCR.cc2_1, "cc2-1" },
                { UL_TS_ChannelisationCode_VHCR.cc2_2, "cc2-2" },
                { UL_TS_ChannelisationCode_VHCR.cc4_1, "cc4-1" },
                { UL_TS_ChannelisationCode_VHCR.cc4_2, "cc4-2" },
                { UL_TS_ChannelisationCode_VHCR.cc4_3, "cc4-3" },
                { UL_TS_ChannelisationCode_VHCR.cc4_4, "cc4-4" },
                { UL_TS_ChannelisationCode_VHCR.cc8_1, "cc8-1" },
                { UL_TS_ChannelisationCode_VHCR.cc8_2, "cc8-2" },
                { UL_TS_ChannelisationCode_VHCR.cc8_3, "cc8-3" },
                { UL_TS_ChannelisationCode_VHCR.cc8_4, "cc8-4" },
                { UL_TS_ChannelisationCode_VHCR.cc8_5, "cc8-5" },
                { UL_TS_ChannelisationCode_VHCR.cc8_6, "cc8-6" },
                { UL_TS_ChannelisationCode_VHCR.cc8_7, "cc8-7" },
                { UL_TS_ChannelisationCode_VHCR.cc8_8, "cc8-8" },
                { UL_TS_ChannelisationCode_VHCR.cc16_1, "cc16-1" },
                { UL_TS_ChannelisationCode_VHCR.cc16_2, "cc16-2" },
                { UL_TS_ChannelisationCode_VHCR.cc16_3, "cc16-3" },
                { UL_TS_ChannelisationCode_VHCR.cc16_4, "cc16-4" },
                { UL_TS_ChannelisationCode_VHCR.cc16_5, "cc16-5" },
                { UL_TS_ChannelisationCode_VHCR.cc16_6, "cc16-6" },
                { UL_TS_ChannelisationCode_VHCR.cc16_7, "cc16-7" },
                { UL_TS_ChannelisationCode_VHCR.cc16_8, "cc16-8" },
                { UL_TS_ChannelisationCode_VHCR.cc16_9, "cc16-9" },
                { UL_TS_ChannelisationCode_VHCR.cc16_10, "cc16-10" },
                { UL_TS_ChannelisationCode_VHCR.cc16_11, "cc16-11" },
                { UL_TS_ChannelisationCode_VHCR.cc16_12, "cc16-12" },
                { UL_TS_ChannelisationCode_VHCR.cc16_13, "cc16-13" },
                { UL_TS_ChannelisationCode_VHCR.cc16_14, "cc16-14" },
                { UL_TS_ChannelisationCode_VHCR.cc16_15, "cc16-15" },
                { UL_TS_ChannelisationCode_VHCR.cc16_16, "cc16-16" },
                { UL_TS_ChannelisationCode_VHCR.cc32_1, "cc32-1" },
                { UL_TS_ChannelisationCode_VHCR.cc32_2, "cc32-2" },
                { UL_TS_ChannelisationCode_VHCR.cc32_3, "cc32-3" },
                { UL_TS_ChannelisationCode_VHCR.cc32_4, "cc32-4" },
                { UL_TS_ChannelisationCode_VHCR.cc32_5, "cc32-5" },
                { UL_TS_ChannelisationCode_VHCR.cc32_6, "cc32-6" },
                { UL_TS_ChannelisationCode_VHCR.cc32_7, "cc32-7" },
                { UL_TS_ChannelisationCode_VHCR.cc32_8, "cc32-8" },
                { UL_TS_ChannelisationCode_VHCR.cc32_9, "cc32-9" },
                { UL_TS_ChannelisationCode_VHCR.cc32_10, "cc32-10" },
                { UL_TS_ChannelisationCode_VHCR.cc32_11, "cc32-11" },
                { UL_TS_ChannelisationCode_VHCR.cc32_12, "cc32-12" },
                { UL_TS_ChannelisationCode_VHCR.cc32_13, "cc32-13" },
                { UL_TS_ChannelisationCode_VHCR.cc32_14, "cc32-14" },
                { UL_TS_ChannelisationCode_VHCR.cc32_15, "cc32-15" },
                { UL_TS_ChannelisationCode_VHCR.cc32_16, "cc32-16" },
                { UL_TS_ChannelisationCode_VHCR.cc32_17, "cc32-17" },
                { UL_TS_ChannelisationCode_VHCR.cc32_18, "cc32-18" },
                { UL_TS_ChannelisationCode_VHCR.cc32_19, "cc32-19" },
                { UL_TS_ChannelisationCode_VHCR.cc32_20, "cc32-20" },
                { UL_TS_ChannelisationCode_VHCR.cc32_21, "cc32-21" },
                { UL_TS_ChannelisationCode_VHCR.cc32_22, "cc32-22" },
                { UL_TS_ChannelisationCode_VHCR.cc32_23, "cc32-23" },
                { UL_TS_ChannelisationCode_VHCR.cc32_24, "cc32-24" },
                { UL_TS_ChannelisationCode_VHCR.cc32_25, "cc32-25" },
                { UL_TS_ChannelisationCode_VHCR.cc32_26, "cc32-26" },
                { UL_TS_ChannelisationCode_VHCR.cc32_27, "cc32-27" },
                { UL_TS_ChannelisationCode_VHCR.cc32_28, "cc32-28" },
                { UL_TS_ChannelisationCode_VHCR.cc32_29, "cc32-29" },
                { UL_TS_ChannelisationCode_VHCR.cc32_30, "cc32-30" },
                { UL_TS_ChannelisationCode_VHCR.cc32_31, "cc32-31" },
                { UL_TS_ChannelisationCode_VHCR.cc32_32, "cc32-32" },
            };
    }
}
