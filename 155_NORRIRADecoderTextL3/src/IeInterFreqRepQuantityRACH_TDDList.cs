using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeInterFreqRepQuantityRACH_TDDList
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqRepQuantityRACH_TDDList
    {
        /// <summary>
        /// Format and add content to the specified FormatData object
        /// </summary>
        /// <param name="ie">IeInterFreqRepQuantityRACH_TDDList instance</param>
        /// <param name="formatData">FormatData for decode text</param>
        /// <param name="context">The context for text decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqRepQuantityRACH_TDDList ie, FormatData formatData, TextDecoderContext context)
        {
            string temp = string.Empty;
            {
                 
                if (ie._sequence_1 != null)
                {
                    formatData.BeginArray("InterFreqRepQuantityRACH-TDDList", string.Empty);
                    foreach (InterFreqRepQuantityRACH_TDD elem in ie._sequence_1)
                    {
                        temp = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.InterFreqRepQuantityRACH_TDDTable.Lookup(elem));
                        formatData.BeginArrayItem(temp);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Get string of ie presention in formatData, usually used in ie choice presention
        /// </summary>
        /// <param name="ie">IeInterFreqRepQuantityRACH_TDDList instance</param>
        /// <returns>String for IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqRepQuantityRACH_TDDList ie)
        {
            string text = string.Empty;
            return text;
        }

        /// <summary>
        /// Get text name of the ie
        /// </summary>
        /// <param name="ie">IeInterFreqRepQuantityRACH_TDDList instance</param>
        /// <returns>"InterFreqRepQuantityRACH_TDDList"</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqRepQuantityRACH_TDDList ie)
        {
            return "InterFreqRepQuantityRACH_TDDList";
        }
    } 
} // namespace
