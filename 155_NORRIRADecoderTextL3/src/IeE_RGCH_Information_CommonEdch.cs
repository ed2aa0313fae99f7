using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE: E_RGCH_Information_CommonEdch
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeE_RGCH_Information_CommonEdch
    {
        #region Formatting method(s)
        /// <summary>
        /// format IE (Information Elemente) E_RGCH_Information_CommonEdch
        /// </summary>
        /// <param name="ie">the IE to be formatted</param>
        /// <param name="formatData">the FormatData used to format the IE's contents</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_RGCH_Information_CommonEdch ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsignatureSequence != null)
            {
                formatData.BeginIE("signatureSequence", IeE_HICH_RGCH_SignatureSequence.GetValueText(ie.OptionalsignatureSequence));
                ie.OptionalsignatureSequence.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        #endregion // Formatting method(s)

        #region GetValueText and GetName methods

        /// <summary>
        /// Get text string representing this IE's value. For no value cases 
        /// the string will be empty.
        /// </summary>
        /// <param name="ie">IéE_RGCH_Information_CommonEdch object to get value from</param>
        /// <returns>text string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_RGCH_Information_CommonEdch ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get text string for this IE's name.
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>text string</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_RGCH_Information_CommonEdch ie)
        {
            return "E_RGCH_Information_CommonEdch";
        }

        #endregion
    }
}
