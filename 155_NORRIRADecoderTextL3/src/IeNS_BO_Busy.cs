using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeNS_BO_Busy
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNS_BO_Busy
    {
        /// <summary>
        /// Format and add content to the specified FormatData object
        /// </summary>
        /// <param name="ie">IeNS_BO_Busy instance</param>
        /// <param name="formatData">FormatData for decode text</param>
        /// <param name="context">The context for text decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNS_BO_Busy ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Get string of ie presention in formatData, usually used in ie choice presention
        /// </summary>
        /// <param name="ie">IeNS_BO_Busy instance</param>
        /// <returns>String for IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNS_BO_Busy ie)
        {
            string text = string.Empty;
            {
                 
                text = string.Format("{0}", ie.NS_BO_Busy);
            }
            return text;
        }

        /// <summary>
        /// Get text name of the ie
        /// </summary>
        /// <param name="ie">IeNS_BO_Busy instance</param>
        /// <returns>"NS_BO_Busy"</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNS_BO_Busy ie)
        {
            return "NS_BO_Busy";
        }
    } 
} // namespace
