namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <content>
    /// Class provides methods for formatting the decoded message IE in the output window
    /// $PrefixIE$IeMeasurementCapability_vb50ext
    /// </content>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeMeasurementCapability_vb50ext
    {
        /// <summary>
        /// Format a message 'MeasurementCapability-vb50ext' 
        /// </summary>
		/// <param name="ie">The IE to format</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapability_vb50ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalinterFrequencyMeasOnConfigCarriersWithoutCompMode != default(NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE))
            {
                formatData.BeginIE("interFrequencyMeasOnConfigCarriersWithoutCompMode: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalinterFrequencyMeasOnConfigCarriersWithoutCompMode));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalinterFrequencyMeasOnConfigCarriersWithoutCompMode, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalcellsExcludedFromDetectedSetMeasurements != default(NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE))
            {
                formatData.BeginIE("cellsExcludedFromDetectedSetMeasurements: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalcellsExcludedFromDetectedSetMeasurements));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalcellsExcludedFromDetectedSetMeasurements, formatData, context);
                formatData.EndIE();
            }

        }
        /// <summary>
        /// Get IE value as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapability_vb50ext ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Get IE name as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapability_vb50ext ie)
        {
            return "MeasurementCapability_vb50ext";
        }
    }
}
