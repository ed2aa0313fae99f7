using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class contains extensions for the text display format of IeInterFreqReportingCriteria_r11
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqReportingCriteria_r11
    {
        /// <summary>
        /// Text formatter extension method for IeInterFreqReportingCriteria_r11
        /// </summary>
        /// <param name="ie">This object instance</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeInterFreqReportingCriteria_r11 ie, FormatData formatData, TextDecoderContext context)        
        {
            if (ie.OptionalinterFreqEventList != null)
            {
                formatData.BeginIE(
                    "interFreqEventList",
                    IeInterFreqEventList_r11.GetValueText(ie.OptionalinterFreqEventList));
                IeInterFreqEventList_r11.FormatIE(ie.OptionalinterFreqEventList, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Retrieves text to display in the value column of a StructuredLogItem
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Value text</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeInterFreqReportingCriteria_r11 ie)        
        {
            return string.Empty;
        }

        /// <summary>
        /// Retrieves the non localized and unabbreviated name of the IE
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Name of the IE</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeInterFreqReportingCriteria_r11 ie)        
        {
            return "InterFreqReportingCriteria_r11";
        }
    }
}
