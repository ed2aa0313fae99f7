using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class contains extensions for the text display format of IeNewInterFreqCellSI_RSCP
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterFreqCellSI_RSCP
    {
        /// <summary>
        /// Text formatter extension method for IeNewInterFreqCellSI_RSCP
        /// </summary>
        /// <param name="ie">This object instance</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_RSCP ie, FormatData formatData, TextDecoderContext context)        
        {
            if (ie.OptionalinterFreqCellID != null)
            {
                formatData.BeginIE(
                    "interFreqCellID",
                    IeInterFreqCellID.GetValueText(ie.OptionalinterFreqCellID));
                IeInterFreqCellID.FormatIE(ie.OptionalinterFreqCellID, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE(
                    "frequencyInfo",
                    IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE(
                "cellInfo",
                IeCellInfoSI_RSCP.GetValueText(ie.cellInfo));
            IeCellInfoSI_RSCP.FormatIE(ie.cellInfo, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Retrieves text to display in the value column of a StructuredLogItem
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Value text</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_RSCP ie)        
        {
            return string.Empty;
        }

        /// <summary>
        /// Retrieves the non localized and unabbreviated name of the IE
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Name of the IE</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_RSCP ie)        
        {
            return "NewInterFreqCellSI_RSCP";
        }
    }
}
