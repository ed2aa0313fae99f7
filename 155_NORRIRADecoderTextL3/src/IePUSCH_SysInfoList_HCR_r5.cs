#pragma warning disable 1591
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using System;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representation of IE PUSCH-SysInfoList-HCR-r5
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_HCR_r5" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCH_SysInfoList_HCR_r5
    {
        /// <summary>
        /// Format this IE.
        /// </summary>
        /// <param name='formatData'>Output.</param>
        /// <param name='context'>Options used during decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_HCR_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            String arrayItemName = string.Empty;
            if (ie._sequence_1 != null) {
                formatData.BeginArray("PUSCH-SysInfoList-HCR-r5", string.Empty);
                foreach (var _sequence_1 in ie._sequence_1) {
                    formatData.BeginArrayItem(arrayItemName);
                    _sequence_1.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Gets a text that indicates the value(s) in this IE.
        /// </summary>
        /// <returns>String representing the typical values within the IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_HCR_r5 ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets name of this IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_HCR_r5 ie)
        {
            return @"PUSCH_SysInfoList_HCR_r5";
        }

    }
}
#pragma warning restore 1591
