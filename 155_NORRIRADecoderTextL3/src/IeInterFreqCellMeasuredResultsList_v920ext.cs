using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class contains extensions for the text display format of IeInterFreqCellMeasuredResultsList_v920ext
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqCellMeasuredResultsList_v920ext
    {
        /// <summary>
        /// Text formatter extension method for IeInterFreqCellMeasuredResultsList_v920ext
        /// </summary>
        /// <param name="ie">This object instance</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeInterFreqCellMeasuredResultsList_v920ext ie, FormatData formatData, TextDecoderContext context)        
        {
            string itemIndex = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray(
                    "InterFreqCellMeasuredResultsList-v920ext",
                    string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults_v920ext item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(itemIndex);
                    IeCellMeasuredResults_v920ext.FormatIE(item, formatData, context);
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
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeInterFreqCellMeasuredResultsList_v920ext ie)        
        {
            return string.Empty;
        }

        /// <summary>
        /// Retrieves the non localized and unabbreviated name of the IE
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Name of the IE</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeInterFreqCellMeasuredResultsList_v920ext ie)        
        {
            return "InterFreqCellMeasuredResultsList_v920ext";
        }
    }
}
