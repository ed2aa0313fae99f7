using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This is a text format decoder of the ASN.1 Information Element(typeReference) 'MeasurementCapability_v920ext' defined in '3GPP TS 25.331'.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementCapability_v920ext
    {
        /// <summary>
        /// Format the decoded ASN.1 Information Element data into a text format.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapability_v920ext ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.BeginIE("downlinkCompressedMode", IeCompressedModeMeasCapability_v920ext.GetValueText(ie.downlinkCompressedMode));
			ie.downlinkCompressedMode.FormatIE(formatData, context);
			formatData.EndIE();

		}

        /// <summary>
        /// Get the value text of the ASN.1 Information Element data into a text format.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapability_v920ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the item name of the ASN.1 Information Element data.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapability_v920ext ie)
        {
            return "MeasurementCapability_v920ext";
        }

    }
}
