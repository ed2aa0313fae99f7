using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeMultipleEUTRAFrequencyBandExtensionInfo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultipleEUTRAFrequencyBandExtensionInfo
    {
        /// <summary>
        /// Format and add content to the specified FormatData object
        /// </summary>
        /// <param name="ie">IeMultipleEUTRAFrequencyBandExtensionInfo instance</param>
        /// <param name="formatData">FormatData for decode text</param>
        /// <param name="context">The context for text decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleEUTRAFrequencyBandExtensionInfo ie, FormatData formatData, TextDecoderContext context)
        { 
            if (!(ie.OptionalmultipleEUTRAFrequencyBandIndicatorlist == null))
            {
                formatData.BeginIE("multipleEUTRAFrequencyBandIndicatorlist", IeMultipleEUTRAFrequencyBandIndicatorExtensionList.GetValueText(ie.OptionalmultipleEUTRAFrequencyBandIndicatorlist));
                IeMultipleEUTRAFrequencyBandIndicatorExtensionList.FormatIE(ie.OptionalmultipleEUTRAFrequencyBandIndicatorlist, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get string of ie presention in formatData, usually used in ie choice presention
        /// </summary>
        /// <param name="ie">IeMultipleEUTRAFrequencyBandExtensionInfo instance</param>
        /// <returns>String for IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleEUTRAFrequencyBandExtensionInfo ie)
        {
            string text = string.Empty;
            return text;
        }

        /// <summary>
        /// Get text name of the ie
        /// </summary>
        /// <param name="ie">IeMultipleEUTRAFrequencyBandExtensionInfo instance</param>
        /// <returns>"MultipleEUTRAFrequencyBandExtensionInfo"</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleEUTRAFrequencyBandExtensionInfo ie)
        {
            return "MultipleEUTRAFrequencyBandExtensionInfo";
        }
    } 
} // namespace
