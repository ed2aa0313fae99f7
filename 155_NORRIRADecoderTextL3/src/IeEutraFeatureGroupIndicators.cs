using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting extension for the NORRIRA.Decoder.Messages.L3.IeEutraFeatureGroupIndicators class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEutraFeatureGroupIndicators
    {
        /// <summary>
        /// Format an instance of the IeEutraFeatureGroupIndicators class.
        /// </summary>
        /// <param name="ie">Reference to the original IeEutraFeatureGroupIndicators object.</param>
        /// <param name="formatData">Reference to text format data object.</param>
        /// <param name="context">Reference to the text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEutraFeatureGroupIndicators ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("1", string.Format("{0} : UTRA CELL_PCH/URA_PCH to EUTRA RRC_IDLE cell reselection", FeatureGroupIndicatorBitTable.Lookup(ie.bit1)));
			formatData.AddField("2", string.Format("{0} : EUTRAN measurements and reporting in connected mode", FeatureGroupIndicatorBitTable.Lookup(ie.bit2)));
			formatData.AddField("3", string.Format("{0} : UTRA CELL_FACH absolute priority cell reselection for high priority layers", FeatureGroupIndicatorBitTable.Lookup(ie.bit3)));
			formatData.AddField("4", string.Format("{0} : UTRA CELL_FACH absolute priority cell reselection for all layers", FeatureGroupIndicatorBitTable.Lookup(ie.bit4)));
        }

        /// <summary>
        /// Get text description of the value contained in an instance of the IeEutraFeatureGroupIndicators class.
        /// </summary>
        /// <param name="ie">Reference to the original IeEutraFeatureGroupIndicators object.</param>
        /// <returns>Text description of the IE value.</returns>
        /// <remarks>
        /// This method is used during construction of the one line message summary.
        /// </remarks>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEutraFeatureGroupIndicators ie)
        {
			return string.Empty;
        }

        /// <summary>
        /// Get name of the IE.
        /// </summary>
        /// <param name="ie">Reference to the original IeEutraFeatureGroupIndicators object.</param>
        /// <returns>Text name of the IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEutraFeatureGroupIndicators ie)
        {
            return "EutraFeatureGroupIndicators";
        }
    }
}
