using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeIntraFreqCellInfoSI_List_HCS_RSCP
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqCellInfoSI_List_HCS_RSCP
    {
        /// <summary>
        /// Format and add content to the specified FormatData object
        /// </summary>
        /// <param name="ie">IeIntraFreqCellInfoSI_List_HCS_RSCP instance</param>
        /// <param name="formatData">FormatData for decode text</param>
        /// <param name="context">The context for text decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoSI_List_HCS_RSCP ie, FormatData formatData, TextDecoderContext context)
        { 
            if (!(ie.OptionalremovedIntraFreqCellList == null))
            {
                formatData.BeginIE("removedIntraFreqCellList", IeRemovedIntraFreqCellList.GetValueText(ie.OptionalremovedIntraFreqCellList));
                IeRemovedIntraFreqCellList.FormatIE(ie.OptionalremovedIntraFreqCellList, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("newIntraFreqCellList", IeNewIntraFreqCellSI_List_HCS_RSCP.GetValueText(ie.newIntraFreqCellList));
            IeNewIntraFreqCellSI_List_HCS_RSCP.FormatIE(ie.newIntraFreqCellList, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Get string of ie presention in formatData, usually used in ie choice presention
        /// </summary>
        /// <param name="ie">IeIntraFreqCellInfoSI_List_HCS_RSCP instance</param>
        /// <returns>String for IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoSI_List_HCS_RSCP ie)
        {
            string text = string.Empty;
            return text;
        }

        /// <summary>
        /// Get text name of the ie
        /// </summary>
        /// <param name="ie">IeIntraFreqCellInfoSI_List_HCS_RSCP instance</param>
        /// <returns>"IntraFreqCellInfoSI_List_HCS_RSCP"</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoSI_List_HCS_RSCP ie)
        {
            return "IntraFreqCellInfoSI_List_HCS_RSCP";
        }
    } 
} // namespace
