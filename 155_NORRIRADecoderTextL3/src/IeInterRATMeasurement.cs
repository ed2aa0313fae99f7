using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This is a text format decoder of the ASN.1 Information Element(typeReference) 'InterRATMeasurement' defined in '3GPP TS 25.331'.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATMeasurement
    {
        /// <summary>
        /// Format the decoded ASN.1 Information Element data into a text format.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurement ie, FormatData formatData, TextDecoderContext context)
        {
			if (ie.OptionalinterRATCellInfoList != null)
			{
				formatData.BeginIE("interRATCellInfoList", IeInterRATCellInfoList.GetValueText(ie.OptionalinterRATCellInfoList));
				ie.OptionalinterRATCellInfoList.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalinterRATMeasQuantity != null)
			{
				formatData.BeginIE("interRATMeasQuantity", IeInterRATMeasQuantity.GetValueText(ie.OptionalinterRATMeasQuantity));
				ie.OptionalinterRATMeasQuantity.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalinterRATReportingQuantity != null)
			{
				formatData.BeginIE("interRATReportingQuantity", IeInterRATReportingQuantity.GetValueText(ie.OptionalinterRATReportingQuantity));
				ie.OptionalinterRATReportingQuantity.FormatIE(formatData, context);
				formatData.EndIE();
			}

			formatData.BeginIE("reportCriteria", IeInterRATReportCriteria.GetValueText(ie.reportCriteria));
			ie.reportCriteria.FormatIE(formatData, context);
			formatData.EndIE();

		}

        /// <summary>
        /// Get the value text of the ASN.1 Information Element data into a text format.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurement ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the item name of the ASN.1 Information Element data.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurement ie)
        {
            return "InterRATMeasurement";
        }

    }
}
