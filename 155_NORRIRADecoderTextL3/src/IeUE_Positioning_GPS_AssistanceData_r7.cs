using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// Text of the IE UE-Positioning-GPS-AssistanceData-r7 (3GPP TS 25.331). The UE positioning measurement r7/r8
	/// formatters call it; it stood nowhere and is written from them and from 354's IeUE_Positioning_GPS_AssistanceData_r7,
	/// as this part's IeUE_Positioning_GPS_AssistanceData_r9 is (the same members; r7 carries the pre-r9 DGPS corrections).
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GPS_AssistanceData_r7 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalue_positioning_GPS_ReferenceTime != null)
			{
				formatData.BeginIE("ue-positioning-GPS-ReferenceTime", NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_ReferenceTime_r7.GetValueText(ie.Optionalue_positioning_GPS_ReferenceTime));
				NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_ReferenceTime_r7.FormatIE(ie.Optionalue_positioning_GPS_ReferenceTime, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalue_positioning_GPS_ReferenceLocation != null)
			{
				formatData.BeginIE("ue-positioning-GPS-ReferenceLocation", NORRIRA.Decoder.Text.L3.IeReferenceLocation.GetValueText(ie.Optionalue_positioning_GPS_ReferenceLocation));
				NORRIRA.Decoder.Text.L3.IeReferenceLocation.FormatIE(ie.Optionalue_positioning_GPS_ReferenceLocation, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalue_positioning_GPS_DGPS_Corrections != null)
			{
				formatData.BeginIE("ue-positioning-GPS-DGPS-Corrections", NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_DGPS_Corrections.GetValueText(ie.Optionalue_positioning_GPS_DGPS_Corrections));
				NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_DGPS_Corrections.FormatIE(ie.Optionalue_positioning_GPS_DGPS_Corrections, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalue_positioning_GPS_NavigationModel != null)
			{
				formatData.BeginIE("ue-positioning-GPS-NavigationModel", NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_NavigationModel.GetValueText(ie.Optionalue_positioning_GPS_NavigationModel));
				NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_NavigationModel.FormatIE(ie.Optionalue_positioning_GPS_NavigationModel, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalue_positioning_GPS_IonosphericModel != null)
			{
				formatData.BeginIE("ue-positioning-GPS-IonosphericModel", NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_IonosphericModel.GetValueText(ie.Optionalue_positioning_GPS_IonosphericModel));
				NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_IonosphericModel.FormatIE(ie.Optionalue_positioning_GPS_IonosphericModel, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalue_positioning_GPS_UTC_Model != null)
			{
				formatData.BeginIE("ue-positioning-GPS-UTC-Model", NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_UTC_Model.GetValueText(ie.Optionalue_positioning_GPS_UTC_Model));
				NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_UTC_Model.FormatIE(ie.Optionalue_positioning_GPS_UTC_Model, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalue_positioning_GPS_Almanac != null)
			{
				formatData.BeginIE("ue-positioning-GPS-Almanac", NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_Almanac.GetValueText(ie.Optionalue_positioning_GPS_Almanac));
				NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_Almanac.FormatIE(ie.Optionalue_positioning_GPS_Almanac, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalue_positioning_GPS_AcquisitionAssistance != null)
			{
				formatData.BeginIE("ue-positioning-GPS-AcquisitionAssistance", NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_AcquisitionAssistance_r7.GetValueText(ie.Optionalue_positioning_GPS_AcquisitionAssistance));
				NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_AcquisitionAssistance_r7.FormatIE(ie.Optionalue_positioning_GPS_AcquisitionAssistance, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalue_positioning_GPS_Real_timeIntegrity != null)
			{
				formatData.BeginIE("ue-positioning-GPS-Real-timeIntegrity", NORRIRA.Decoder.Text.L3.IeBadSatList.GetValueText(ie.Optionalue_positioning_GPS_Real_timeIntegrity));
				NORRIRA.Decoder.Text.L3.IeBadSatList.FormatIE(ie.Optionalue_positioning_GPS_Real_timeIntegrity, formatData, context);
				formatData.EndIE();
			}
		}
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData_r7 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData_r7 ie)
        {
            return "UE_Positioning_GPS_AssistanceData_r9";
        }



	}
}
