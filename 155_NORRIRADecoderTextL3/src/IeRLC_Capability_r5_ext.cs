#pragma warning disable 1591
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using System;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representation of IE RLC-Capability-r5-ext
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.IeRLC_Capability_r5_ext" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_Capability_r5_ext
    {
        /// <summary>
        /// Format this IE.
        /// </summary>
        /// <param name='formatData'>Output.</param>
        /// <param name='context'>Options used during decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability_r5_ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaltotalRLC_AM_BufferSize.HasValue) {
                String totalRLC_AM_BufferSizeString = String.Empty;
                totalRLC_AM_BufferSizeString = string.Format("{0}", TotalRLC_AM_BufferSize_r5_extTable.Lookup(ie.OptionaltotalRLC_AM_BufferSize.Value));
                formatData.AddField("totalRLC-AM-BufferSize", totalRLC_AM_BufferSizeString);
            }
        }
        /// <summary>
        /// Gets a text that indicates the value(s) in this IE.
        /// </summary>
        /// <returns>String representing the typical values within the IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability_r5_ext ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets name of this IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability_r5_ext ie)
        {
            return @"RLC_Capability_r5_ext";
        }

    }
}
#pragma warning restore 1591
