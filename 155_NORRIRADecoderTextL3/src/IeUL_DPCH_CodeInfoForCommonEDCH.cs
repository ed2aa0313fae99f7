using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE: UL_DPCH_CodeInfoForCommonEDCH
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeUL_DPCH_CodeInfoForCommonEDCH
    {
        #region Formatting method(s)
        /// <summary>
        /// format IE (Information Elemente) UL_DPCH_CodeInfoForCommonEDCH
        /// </summary>
        /// <param name="ie">the IE to be formatted</param>
        /// <param name="formatData">the FormatData used to format the IE's contents</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_CodeInfoForCommonEDCH ie, FormatData formatData, TextDecoderContext context)
        {
            string ul_DPCCHscramblingCodeType = string.Empty;

            {
                ul_DPCCHscramblingCodeType = string.Format(
                    "{0}",
                    NORRIRA.Decoder.Text.L3.Tables.ScramblingCodeTypeTable.Lookup(ie.ul_DPCCHscramblingCodeType));
            }
            formatData.AddField("ul-DPCCHscramblingCodeType", ul_DPCCHscramblingCodeType);

            if (ie.Optionalul_DPCCHscramblingCode != null)
            {
                formatData.BeginIE("ul-DPCCHscramblingCode", IeUL_ScramblingCode.GetValueText(ie.Optionalul_DPCCHscramblingCode));
                ie.Optionalul_DPCCHscramblingCode.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        #endregion // Formatting method(s)

        #region GetValueText and GetName methods

        /// <summary>
        /// Get text string representing this IE's value. For no value cases 
        /// the string will be empty.
        /// </summary>
        /// <param name="ie">IéUL_DPCH_CodeInfoForCommonEDCH object to get value from</param>
        /// <returns>text string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_CodeInfoForCommonEDCH ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get text string for this IE's name.
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>text string</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_CodeInfoForCommonEDCH ie)
        {
            return "UL_DPCH_CodeInfoForCommonEDCH";
        }

        #endregion
    }
}
