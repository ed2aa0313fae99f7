using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using IE = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// UE_Positioning_GPS_AcquisitionAssistance_r10
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GPS_AcquisitionAssistance_r10
	{
		/// <summary>
		/// Formats the specified IE
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">The object to receive formatted data</param>
		/// <param name="context">Provides context for the current decoding session</param>
		public static void FormatIE(this IE.IeUE_Positioning_GPS_AcquisitionAssistance_r10 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("gps-ReferenceTime", IeGPS_TOW_1msec.GetValueText(ie.gps_ReferenceTime));
			IeGPS_TOW_1msec.FormatIE(ie.gps_ReferenceTime, formatData, context);
			formatData.EndIE();
			if (ie.Optionalutran_GPSReferenceTime != null)
			{
				formatData.BeginIE("utran-GPSReferenceTime", IeUTRAN_GPSReferenceTime.GetValueText(ie.Optionalutran_GPSReferenceTime));
				IeUTRAN_GPSReferenceTime.FormatIE(ie.Optionalutran_GPSReferenceTime, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty != null)
			{
				formatData.BeginIE("ue-Positioning-GPS-ReferenceTimeUncertainty", IeUE_Positioning_GPS_ReferenceTimeUncertainty.GetValueText(ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty));
				IeUE_Positioning_GPS_ReferenceTimeUncertainty.FormatIE(ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("satelliteInformationList", IeAcquisitionSatInfoList_r10.GetValueText(ie.satelliteInformationList));
			IeAcquisitionSatInfoList_r10.FormatIE(ie.satelliteInformationList, formatData, context);
			formatData.EndIE();
		}

		/// <summary>
		/// Returns string representation of IE Value
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>Representation of IE Value suitable for text label</returns>
		public static string GetValueText(this IE.IeUE_Positioning_GPS_AcquisitionAssistance_r10 ie)
		{
			string representationOfIeValue = String.Empty;
 			return representationOfIeValue;

		}

		/// <summary>
		/// Returns string representation of IE name
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>IE name</returns>
		public static string GetName(this IE.IeUE_Positioning_GPS_AcquisitionAssistance_r10 ie)
		{
			return "UE_Positioning_GPS_AcquisitionAssistance_r10"; 
		}
	}
}
