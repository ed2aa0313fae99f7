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
    /// Class representation of IE PUSCH-SysInfoList-SFN
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_SFN" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCH_SysInfoList_SFN
    {
        /// <summary>
        /// Format this IE.
        /// </summary>
        /// <param name='formatData'>Output.</param>
        /// <param name='context'>Options used during decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_SFN ie, FormatData formatData, TextDecoderContext context)
        {
            String arrayItemName = string.Empty;
            if (ie._sequence_1 != null) {
                formatData.BeginArray("PUSCH-SysInfoList-SFN", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_SFN._sequence_1Element _sequence_1 in ie._sequence_1) {
                    formatData.BeginArrayItem(arrayItemName);
                    formatData.BeginIE("pusch-SysInfo", IePUSCH_SysInfo.GetValueText(_sequence_1.pusch_SysInfo));
                    _sequence_1.pusch_SysInfo.FormatIE(formatData, context);
                    formatData.EndIE();
                    if (_sequence_1.Optionalsfn_TimeInfo != null) {
                        formatData.BeginIE("sfn-TimeInfo", IeSFN_TimeInfo.GetValueText(_sequence_1.Optionalsfn_TimeInfo));
                        _sequence_1.Optionalsfn_TimeInfo.FormatIE(formatData, context);
                        formatData.EndIE();
                     }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Gets a text that indicates the value(s) in this IE.
        /// </summary>
        /// <returns>String representing the typical values within the IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_SFN ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets name of this IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_SFN ie)
        {
            return @"PUSCH_SysInfoList_SFN";
        }

    }
}
#pragma warning restore 1591
