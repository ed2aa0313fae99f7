using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE: NewIntraFreqCellSI_HCS_RSCP
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeNewIntraFreqCellSI_HCS_RSCP
    {
        #region Formatting method(s)
        /// <summary>
        /// format IE (Information Elemente) NewIntraFreqCellSI_HCS_RSCP
        /// </summary>
        /// <param name="ie">the IE to be formatted</param>
        /// <param name="formatData">the FormatData used to format the IE's contents</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_HCS_RSCP ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalintraFreqCellID != null)
            {
                formatData.BeginIE("intraFreqCellID", IeIntraFreqCellID.GetValueText(ie.OptionalintraFreqCellID));
                ie.OptionalintraFreqCellID.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("cellInfo", IeCellInfoSI_HCS_RSCP.GetValueText(ie.cellInfo));
            ie.cellInfo.FormatIE(formatData, context);
            formatData.EndIE();
        }
        #endregion // Formatting method(s)

        #region GetValueText and GetName methods

        /// <summary>
        /// Get text string representing this IE's value. For no value cases 
        /// the string will be empty.
        /// </summary>
        /// <param name="ie">IéNewIntraFreqCellSI_HCS_RSCP object to get value from</param>
        /// <returns>text string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_HCS_RSCP ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get text string for this IE's name.
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>text string</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_HCS_RSCP ie)
        {
            return "NewIntraFreqCellSI_HCS_RSCP";
        }

        #endregion
    }
}
