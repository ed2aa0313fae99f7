using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement;

namespace NORRIRA.Decoder.Text.Rendalor.MulticarrierMeasurement
{
    /// <summary>
    /// Text decoding for LogDataResponseDataPerFinger.
    /// </summary>
    public static class LogDataResponseDataPerFinger
    {
        /// <summary>
        /// Format LogDataResponseDataPerFinger.
        /// </summary>
        /// <param name="ie">The LogDataResponseDataPerFinger to format.</param>
        /// <param name="formatter">Format the data.</param>
        /// <param name="context">Extra data required for formatting.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context can't be removed, method must have this signature")]
        public static void FormatIE(this NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement.LogDataResponseDataPerFinger ie, FormatData formatter, TextDecoderContext context)
        {
            // When making changes, don't forget compensating code in
            // other places that use your format extensions (RemoveSpecificContent, data sources, etc).
			formatter.AddField("DelayQuantity", ie.DelayQuantity.ToString(System.Globalization.CultureInfo.InvariantCulture));
			formatter.AddField("RscpInTheSpecifiedFingerLocation", ie.RscpInTheSpecifiedFingerLocation.IsValid ? ie.RscpInTheSpecifiedFingerLocation.ToString(NORRIRA.DataModel.Unit.DBm) : "<Not present>");
        }
    }
}
