using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GPS_AssistanceData_v770ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData_v770ext ie, FormatData formatData, TextDecoderContext context)
		{
			// Choice
			// SubClause N1 = UE_Positioning_GPS_AssistanceData_v770ext Sequence

			// N1 / ue-positioning-GPS-ReferenceTime
			if (ie.Optionalue_positioning_GPS_ReferenceTime != null)
			{
				formatData.BeginIE("ue-positioning-GPS-ReferenceTime", IeUE_Positioning_GPS_ReferenceTime_v770ext.GetValueText(ie.Optionalue_positioning_GPS_ReferenceTime));
				IeUE_Positioning_GPS_ReferenceTime_v770ext.FormatIE(ie.Optionalue_positioning_GPS_ReferenceTime, formatData, context);
				formatData.EndIE();
			}

			// N1 / ue-positioning-GPS-AcquisitionAssistance
			if (ie.Optionalue_positioning_GPS_AcquisitionAssistance != null)
			{
				formatData.BeginIE("ue-positioning-GPS-AcquisitionAssistance", IeUE_Positioning_GPS_AcquisitionAssistance_v770ext.GetValueText(ie.Optionalue_positioning_GPS_AcquisitionAssistance));
				IeUE_Positioning_GPS_AcquisitionAssistance_v770ext.FormatIE(ie.Optionalue_positioning_GPS_AcquisitionAssistance, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData_v770ext ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData_v770ext ie)
		{
			return "UE_Positioning_GPS_AssistanceData_v770ext";
		}
	}
}
