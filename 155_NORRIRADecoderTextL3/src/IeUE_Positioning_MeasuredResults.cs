using System.Text;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_MeasuredResults
	{

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasuredResults ie, FormatData formatData, TextDecoderContext context)
        {
            //sequence
			#region Optional UE_Positioning_MeasuredResults.ue_positioning_OTDOA_Measurement
			bool bOptional_ue_positioning_OTDOA_Measurement = ie.Optionalue_positioning_OTDOA_Measurement != null;
			if ( bOptional_ue_positioning_OTDOA_Measurement )
			{
				formatData.BeginIE("ue-positioning-OTDOA-Measurement", IeUE_Positioning_OTDOA_Measurement.GetValueText(ie.Optionalue_positioning_OTDOA_Measurement));
				IeUE_Positioning_OTDOA_Measurement.FormatIE(ie.Optionalue_positioning_OTDOA_Measurement, formatData, context);
				formatData.EndIE();
			}
			#endregion
			#region Optional UE_Positioning_MeasuredResults.ue_positioning_PositionEstimateInfo
			bool bOptional_ue_positioning_PositionEstimateInfo = ie.Optionalue_positioning_PositionEstimateInfo != null;
			if ( bOptional_ue_positioning_PositionEstimateInfo )
			{
				formatData.BeginIE("ue-positioning-PositionEstimateInfo", IeUE_Positioning_PositionEstimateInfo.GetValueText(ie.Optionalue_positioning_PositionEstimateInfo));
				IeUE_Positioning_PositionEstimateInfo.FormatIE(ie.Optionalue_positioning_PositionEstimateInfo, formatData, context);
				formatData.EndIE();
			}
			#endregion
			#region Optional UE_Positioning_MeasuredResults.ue_positioning_GPS_Measurement
			bool bOptional_ue_positioning_GPS_Measurement = ie.Optionalue_positioning_GPS_Measurement != null;
			if ( bOptional_ue_positioning_GPS_Measurement )
			{
				formatData.BeginIE("ue-positioning-GPS-Measurement", IeUE_Positioning_GPS_MeasurementResults.GetValueText(ie.Optionalue_positioning_GPS_Measurement));
				IeUE_Positioning_GPS_MeasurementResults.FormatIE(ie.Optionalue_positioning_GPS_Measurement, formatData, context);
				formatData.EndIE();
			}
			#endregion
			#region Optional UE_Positioning_MeasuredResults.ue_positioning_Error
			bool bOptional_ue_positioning_Error = ie.Optionalue_positioning_Error != null;
			if ( bOptional_ue_positioning_Error )
			{
				formatData.BeginIE("ue-positioning-Error", IeUE_Positioning_Error.GetValueText(ie.Optionalue_positioning_Error));
				IeUE_Positioning_Error.FormatIE(ie.Optionalue_positioning_Error, formatData, context);
				formatData.EndIE();
			}
			#endregion
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasuredResults ie)
        {
            string valueStr = string.Empty;
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasuredResults ie)
        {
            return "UE_Positioning_MeasuredResults";
        }
	}
}
