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
    /// Class representation of IE CellBarred
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.IeCellBarred" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellBarred
    {
        /// <summary>
        /// Format this IE.
        /// </summary>
        /// <param name='formatData'>Output.</param>
        /// <param name='context'>Options used during decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellBarred ie, FormatData formatData, TextDecoderContext context)
        {
            String _choice_2String = string.Empty;
            if (ie._choice_2 == 0) {
                _choice_2String = @"barred";
            } else if(ie._choice_2 == 1) {
                _choice_2String = @"notBarred";
            } else {
                _choice_2String = "ERROR Unknown choice";
            }
            formatData.AddField("CellBarred", _choice_2String);
            if (ie.Optionalbarred != null) {
                String intraFreqCellReselectionIndString = String.Empty;
                intraFreqCellReselectionIndString = string.Format("{0}", AllowedIndicatorTable.Lookup(ie.Optionalbarred.intraFreqCellReselectionInd));
                formatData.AddField("intraFreqCellReselectionInd", intraFreqCellReselectionIndString);
                String t_BarredString = String.Empty;
                t_BarredString = string.Format("{0}", T_BarredTable.Lookup(ie.Optionalbarred.t_Barred));
                formatData.AddField("t-Barred", t_BarredString);
            }
        }
        /// <summary>
        /// Gets a text that indicates the value(s) in this IE.
        /// </summary>
        /// <returns>String representing the typical values within the IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellBarred ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets name of this IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellBarred ie)
        {
            return @"CellBarred";
        }

    }
}
#pragma warning restore 1591
