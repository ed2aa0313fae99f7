using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This is a text format decoder of the ASN.1 Information Element(typeReference) 'UE_Positioning_MeasuredResults_v770ext' defined in '3GPP TS 25.331'.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_MeasuredResults_v770ext
    {
        /// <summary>
        /// Format the decoded ASN.1 Information Element data into a text format.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasuredResults_v770ext ie, FormatData formatData, TextDecoderContext context)
        {
			if (ie.Optionalue_positioning_PositionEstimateInfo != null)
			{
				formatData.BeginIE("ue-positioning-PositionEstimateInfo", IeUE_Positioning_PositionEstimateInfo_v770ext.GetValueText(ie.Optionalue_positioning_PositionEstimateInfo));
				ie.Optionalue_positioning_PositionEstimateInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalue_positioning_GPS_Measurement != null)
			{
				formatData.BeginIE("ue-positioning-GPS-Measurement", IeUE_Positioning_GPS_MeasurementResults_v770ext.GetValueText(ie.Optionalue_positioning_GPS_Measurement));
				ie.Optionalue_positioning_GPS_Measurement.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalue_positioning_Error != null)
			{
				formatData.BeginIE("ue-positioning-Error", IeUE_Positioning_Error_r7.GetValueText(ie.Optionalue_positioning_Error));
				ie.Optionalue_positioning_Error.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalue_positioning_Ganss_MeasuredResults != null)
			{
				formatData.BeginIE("ue-positioning-Ganss-MeasuredResults", IeUE_Positioning_GANSS_MeasuredResults.GetValueText(ie.Optionalue_positioning_Ganss_MeasuredResults));
				ie.Optionalue_positioning_Ganss_MeasuredResults.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}

        /// <summary>
        /// Get the value text of the ASN.1 Information Element data into a text format.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasuredResults_v770ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the item name of the ASN.1 Information Element data.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasuredResults_v770ext ie)
        {
            return "UE_Positioning_MeasuredResults_v770ext";
        }

    }
}
