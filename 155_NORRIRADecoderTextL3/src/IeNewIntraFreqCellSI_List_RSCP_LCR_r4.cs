using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class contains extensions for the text display format of IeNewIntraFreqCellSI_List_RSCP_LCR_r4
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewIntraFreqCellSI_List_RSCP_LCR_r4
    {
        /// <summary>
        /// Text formatter extension method for IeNewIntraFreqCellSI_List_RSCP_LCR_r4
        /// </summary>
        /// <param name="ie">This object instance</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_RSCP_LCR_r4 ie, FormatData formatData, TextDecoderContext context)        
        {
            string itemIndex = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray(
                    "NewIntraFreqCellSI-List-RSCP-LCR-r4",
                    string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_RSCP_LCR_r4 item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(itemIndex);
                    IeNewIntraFreqCellSI_RSCP_LCR_r4.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Retrieves text to display in the value column of a StructuredLogItem
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Value text</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_RSCP_LCR_r4 ie)        
        {
            return string.Empty;
        }

        /// <summary>
        /// Retrieves the non localized and unabbreviated name of the IE
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Name of the IE</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_RSCP_LCR_r4 ie)        
        {
            return "NewIntraFreqCellSI_List_RSCP_LCR_r4";
        }
    }
}
