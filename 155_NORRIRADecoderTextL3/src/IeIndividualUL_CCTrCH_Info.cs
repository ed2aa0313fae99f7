using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE: IndividualUL_CCTrCH_Info
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeIndividualUL_CCTrCH_Info
    {
        #region Formatting method(s)
        /// <summary>
        /// format IE (Information Elemente) IndividualUL_CCTrCH_Info
        /// </summary>
        /// <param name="ie">the IE to be formatted</param>
        /// <param name="formatData">the FormatData used to format the IE's contents</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIndividualUL_CCTrCH_Info ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ul-TFCS-Identity", IeTFCS_Identity.GetValueText(ie.ul_TFCS_Identity));
            ie.ul_TFCS_Identity.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("ul-TFCS", IeTFCS.GetValueText(ie.ul_TFCS));
            ie.ul_TFCS.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("tfc-Subset", IeTFC_Subset.GetValueText(ie.tfc_Subset));
            ie.tfc_Subset.FormatIE(formatData, context);
            formatData.EndIE();
        }
        #endregion // Formatting method(s)

        #region GetValueText and GetName methods

        /// <summary>
        /// Get text string representing this IE's value. For no value cases 
        /// the string will be empty.
        /// </summary>
        /// <param name="ie">IéIndividualUL_CCTrCH_Info object to get value from</param>
        /// <returns>text string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIndividualUL_CCTrCH_Info ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get text string for this IE's name.
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>text string</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIndividualUL_CCTrCH_Info ie)
        {
            return "IndividualUL_CCTrCH_Info";
        }

        #endregion
    }
}
