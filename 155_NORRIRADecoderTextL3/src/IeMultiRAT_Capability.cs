using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeMultiRAT_Capability
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultiRAT_Capability
    {
        /// <summary>
        /// Format and add content to the specified FormatData object
        /// </summary>
        /// <param name="ie">IeMultiRAT_Capability instance</param>
        /// <param name="formatData">FormatData for decode text</param>
        /// <param name="context">The context for text decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultiRAT_Capability ie, FormatData formatData, TextDecoderContext context)
        { 
            string temp = string.Empty;
            if (ie.supportOfGSM == 0)
            {
                temp = "False";
            }
            else
            {
                temp = "True";
            }
            formatData.AddField("supportOfGSM", temp);
            string temp1 = string.Empty;
            if (ie.supportOfMulticarrier == 0)
            {
                temp1 = "False";
            }
            else
            {
                temp1 = "True";
            }
            formatData.AddField("supportOfMulticarrier", temp1);
        }

        /// <summary>
        /// Get string of ie presention in formatData, usually used in ie choice presention
        /// </summary>
        /// <param name="ie">IeMultiRAT_Capability instance</param>
        /// <returns>String for IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultiRAT_Capability ie)
        {
            string text = string.Empty;
            return text;
        }

        /// <summary>
        /// Get text name of the ie
        /// </summary>
        /// <param name="ie">IeMultiRAT_Capability instance</param>
        /// <returns>"MultiRAT_Capability"</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultiRAT_Capability ie)
        {
            return "MultiRAT_Capability";
        }
    } 
} // namespace
