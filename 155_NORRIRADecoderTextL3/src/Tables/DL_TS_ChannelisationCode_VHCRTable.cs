using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    /// <summary>
    /// DL_TS_ChannelisationCode_VHCR table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DL_TS_ChannelisationCode_VHCRTable
    {
        /// <summary>
        /// Lookup table for key
        /// </summary>
        /// <param name="key">lookup key.</param>
        /// <returns>lookup value.</returns>
        public static string Lookup(DL_TS_ChannelisationCode_VHCR key)
        {
            string ret = string.Empty;

            if (!table.TryGetValue(key, out ret))
            {
                if (Enum.IsDefined(typeof(DL_TS_ChannelisationCode_VHCR), key))
                {
                    ret = Enum.GetName(typeof(DL_TS_ChannelisationCode_VHCR), key);
                }
                else
                {
                    ret = "Undefined value";
                }
            }

            return ret;
        }

        /// <summary>
        /// A dictionary contains lookup from value to text
        /// </summary>
        private static Dictionary<DL_TS_ChannelisationCode_VHCR, string> table =
            new Dictionary<DL_TS_ChannelisationCode_VHCR, string>()
        {
            {DL_TS_ChannelisationCode_VHCR.cc32_1, "cc32-1"},
            {DL_TS_ChannelisationCode_VHCR.cc32_2, "cc32-2"},
            {DL_TS_ChannelisationCode_VHCR.cc32_3, "cc32-3"},
            {DL_TS_ChannelisationCode_VHCR.cc32_4, "cc32-4"},
            {DL_TS_ChannelisationCode_VHCR.cc132_5, "cc132-5"},
            {DL_TS_ChannelisationCode_VHCR.cc32_6, "cc32-6"},
            {DL_TS_ChannelisationCode_VHCR.cc32_7, "cc32-7"},
            {DL_TS_ChannelisationCode_VHCR.cc32_8, "cc32-8"},
            {DL_TS_ChannelisationCode_VHCR.cc32_9, "cc32-9"},
            {DL_TS_ChannelisationCode_VHCR.cc32_10, "cc32-10"},
            {DL_TS_ChannelisationCode_VHCR.cc32_11, "cc32-11"},
            {DL_TS_ChannelisationCode_VHCR.cc32_12, "cc32-12"},
            {DL_TS_ChannelisationCode_VHCR.cc32_13, "cc32-13"},
            {DL_TS_ChannelisationCode_VHCR.cc32_14, "cc32-14"},
            {DL_TS_ChannelisationCode_VHCR.cc32_15, "cc32-15"},
            {DL_TS_ChannelisationCode_VHCR.cc32_16, "cc32-16"},
            {DL_TS_ChannelisationCode_VHCR.cc32_17, "cc32-17"},
            {DL_TS_ChannelisationCode_VHCR.cc32_18, "cc32-18"},
            {DL_TS_ChannelisationCode_VHCR.cc32_19, "cc32-19"},
            {DL_TS_ChannelisationCode_VHCR.cc32_20, "cc32-20"},
            {DL_TS_ChannelisationCode_VHCR.cc32_21, "cc32-21"},
            {DL_TS_ChannelisationCode_VHCR.cc32_22, "cc32-22"},
            {DL_TS_ChannelisationCode_VHCR.cc32_23, "cc32-23"},
            {DL_TS_ChannelisationCode_VHCR.cc32_24, "cc32-24"},
            {DL_TS_ChannelisationCode_VHCR.cc32_25, "cc32-25"},
            {DL_TS_ChannelisationCode_VHCR.cc32_26, "cc32-26"},
            {DL_TS_ChannelisationCode_VHCR.cc32_27, "cc32-27"},
            {DL_TS_ChannelisationCode_VHCR.cc32_28, "cc32-28"},
            {DL_TS_ChannelisationCode_VHCR.cc32_29, "cc32-29"},
            {DL_TS_ChannelisationCode_VHCR.cc32_30, "cc32-30"},
            {DL_TS_ChannelisationCode_VHCR.cc32_31, "cc32-31"},
            {DL_TS_ChannelisationCode_VHCR.cc32_32, "cc32-32"},
        };
    }
}
