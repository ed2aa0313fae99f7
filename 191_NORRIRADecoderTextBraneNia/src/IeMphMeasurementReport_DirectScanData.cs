namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.BraneNia;
    using NORRIRA.Decoder.Text.Internal;

    /// <summary>
    /// Class with text formatting extension methods for IeMphMeasurementReport_DirectScanData
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMphMeasurementReport_DirectScanData
    {
        /// <summary>
        /// Composes a formatted single line string representation of the IeMphMeasurementReport_DirectScanData ECI_PLUGIN_DOCSTRING_CLASS_FIELD
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The decoder context.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_DirectScanData ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string indexString = string.Empty;
            if (ie.Measurements != null)
            {
                        formatData.BeginArray("Measurements", string.Empty);
                        foreach (global::NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_DirectScanData.MeasurementsElement item in ie.Measurements)
                        {
                            formatData.BeginArrayItem(indexString);
                            formatData.BeginIE(IeARFCN_16Bit.GetName(item.Channel), IeARFCN_16Bit.GetValueText(item.Channel));
                            IeARFCN_16Bit.FormatIE(item.Channel, formatData, context);
                            formatData.EndIE();
                            formatData.BeginIE(IeSignalStrengthValue8Bit.GetName(item.signalStrength), IeSignalStrengthValue8Bit.GetValueText(item.signalStrength));
                            IeSignalStrengthValue8Bit.FormatIE(item.signalStrength, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
            }
        }

        /// <summary>
        /// Composes a formatted string representation of the IeMphMeasurementReport_DirectScanData value
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <returns>
        /// The formatted class.
        /// </returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_DirectScanData ie)
        {
                return string.Empty;
        }

        /// <summary>
        /// Gets the name of the IeMphMeasurementReport_DirectScanDataMT12ECITYPE
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <returns>
        /// The name of the IE
        /// </returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_DirectScanData ie)
        {
                return "IeMphMeasurementReport_DirectScanData";
        }
    }
}
