using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Text decoding of IeThreeGGPRSMeasurementParameters
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeThreeGGPRSMeasurementParameters
    {
        /// <summary>
        /// Decoding/analysis of IeThreeGGPRSMeasurementParameters
        /// </summary>
        /// <param name="ie">IeThreeGGPRSMeasurementParameters object to format</param>
        /// <param name="formatData">Data collector to which formatted data is reported.</param>
        /// <param name="context">Stateful and configuration data related to the text message decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeThreeGGPRSMeasurementParameters ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(Resources.QSearchP, ie.Qsearch_P);
            formatData.AddField(Resources.SearchPrio3G, ie.SearchPrio3G);
            formatData.AddField(Resources.RepQuantFDD, ie.RepQuantFDD);
            formatData.AddField(Resources.MultiratReportingFDD, ie.MultiratReportingFDD);
            formatData.AddField(Resources.OffsetFDD, ie.OffsetFDD);
            formatData.AddField(Resources.ThresholdFDD, ie.ThresholdFDD);
        }

        /// <summary>
        /// Gets the formatted text of the value of IeThreeGGPRSMeasurementParameters
        /// </summary>
        /// <param name="ie">IeThreeGGPRSMeasurementParameters object to get text of value from</param>
        /// <returns>Formatted text of IeThreeGGPRSMeasurementParameters value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeThreeGGPRSMeasurementParameters ie)
        {
            return string.Empty; // String.Empty if not defined
        }

        /// <summary>
        /// Gets the localized name of IeThreeGGPRSMeasurementParameters
        /// </summary>
        /// <param name="ie">IeThreeGGPRSMeasurementParameters object to get name of</param>
        /// <returns>Name of IeThreeGGPRSMeasurementParameters</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeThreeGGPRSMeasurementParameters ie)
        {
            return Resources.ThreeGGPRSMeasurementParameters;
        }
    }
}
