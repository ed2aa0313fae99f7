using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE: F_TPICH_InfoNewServingCell
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeF_TPICH_InfoNewServingCell
    {
        #region Formatting method(s)
        /// <summary>
        /// format IE (Information Elemente) F_TPICH_InfoNewServingCell
        /// </summary>
        /// <param name="ie">the IE to be formatted</param>
        /// <param name="formatData">the FormatData used to format the IE's contents</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeF_TPICH_InfoNewServingCell ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("f-tpich-Information", IeF_TPICH_Information.GetValueText(ie.f_tpich_Information));
            ie.f_tpich_Information.FormatIE(formatData, context);
            formatData.EndIE();
        }
        #endregion // Formatting method(s)

        #region GetValueText and GetName methods

        /// <summary>
        /// Get text string representing this IE's value. For no value cases 
        /// the string will be empty.
        /// </summary>
        /// <param name="ie">IéF_TPICH_InfoNewServingCell object to get value from</param>
        /// <returns>text string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeF_TPICH_InfoNewServingCell ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get text string for this IE's name.
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>text string</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeF_TPICH_InfoNewServingCell ie)
        {
            return "F_TPICH_InfoNewServingCell";
        }

        #endregion
    }
}
