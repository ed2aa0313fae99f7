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
    /// Class representation of IE EUTRA_TargetFreqInfo-vb50ext
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.IeEUTRA_TargetFreqInfo_vb50ext" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_TargetFreqInfo_vb50ext
    {
        /// <summary>
        /// Format this IE.
        /// </summary>
        /// <param name='formatData'>Output.</param>
        /// <param name='context'>Options used during decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_TargetFreqInfo_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalearfcn != null) {
                formatData.BeginIE("earfcn", IeEARFCNExtension.GetValueText(ie.Optionalearfcn));
                ie.Optionalearfcn.FormatIE(formatData, context);
                formatData.EndIE();
             }
        }
        /// <summary>
        /// Gets a text that indicates the value(s) in this IE.
        /// </summary>
        /// <returns>String representing the typical values within the IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_TargetFreqInfo_vb50ext ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets name of this IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_TargetFreqInfo_vb50ext ie)
        {
            return @"EUTRA_TargetFreqInfo_vb50ext";
        }

    }
}
#pragma warning restore 1591
