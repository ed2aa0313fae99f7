#pragma warning disable 1591
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representation of IE DLUL-HSPA-Information-r9
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.IeDLUL_HSPA_Information_r9" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDLUL_HSPA_Information_r9
    {
        /// <summary>
        /// Format this IE.
        /// </summary>
        /// <param name='formatData'>Output.</param>
        /// <param name='context'>Options used during decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDLUL_HSPA_Information_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_r9.GetValueText(ie.ul_EDCH_Information));
            ie.ul_EDCH_Information.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r8.GetValueText(ie.dl_CommonInformation));
            ie.dl_CommonInformation.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r7.GetValueText(ie.dl_InformationPerRL_List));
            ie.dl_InformationPerRL_List.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r9.GetValueText(ie.dl_HSPDSCH_Information));
            ie.dl_HSPDSCH_Information.FormatIE(formatData, context);
            formatData.EndIE();
        }
        /// <summary>
        /// Gets a text that indicates the value(s) in this IE.
        /// </summary>
        /// <returns>String representing the typical values within the IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDLUL_HSPA_Information_r9 ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets name of this IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDLUL_HSPA_Information_r9 ie)
        {
            return @"DLUL_HSPA_Information_r9";
        }

    }
}
#pragma warning restore 1591
