using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting code for IeIntraFreqReportingQuantity class.
    /// <remarks>
    /// No remarks.
    /// </remarks>
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqReportingQuantity 
    {
        /// <summary>
        /// Creates formatted text from a IeIntraFreqReportingQuantity class.
        /// <remarks>
        /// No remarks.
        /// </remarks>
        /// </summary>
        /// <param name="ie">
        /// IeIntraFreqReportingQuantity class to decode.
        /// </param>
        /// <param name="formatData">
        /// Format data interface.
        /// </param>
        /// <param name="context">
        /// TextDecoderContext to use when decoding the class.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportingQuantity ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("activeSetReportingQuantities", IeCellReportingQuantities.GetValueText(ie.activeSetReportingQuantities));
            IeCellReportingQuantities.FormatIE(ie.activeSetReportingQuantities, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("monitoredSetReportingQuantities", IeCellReportingQuantities.GetValueText(ie.monitoredSetReportingQuantities));
            IeCellReportingQuantities.FormatIE(ie.monitoredSetReportingQuantities, formatData, context);
            formatData.EndIE();

            if (ie.OptionaldetectedSetReportingQuantities != null)
            {
                formatData.BeginIE("detectedSetReportingQuantities", IeCellReportingQuantities.GetValueText(ie.OptionaldetectedSetReportingQuantities));
                IeCellReportingQuantities.FormatIE(ie.OptionaldetectedSetReportingQuantities, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value text for the top level of this IE.
        /// </summary>
        /// <param name="ie">
        /// IeIntraFreqReportingQuantity class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing value for top level of ie.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportingQuantity ie)
        {
            var result = string.Empty;
    
    
            return result;
        }

        /// <summary>
        /// Gets the tree node name for the IE.
        /// </summary>
        /// <param name="ie">
        /// IeIntraFreqReportingQuantity class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing the tree node name for the IE.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportingQuantity ie)
        {
            return "IntraFreqReportingQuantity";
        }


    }
}
