using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GANSS_AssistanceData_r10
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData_r10 ie, FormatData formatData, TextDecoderContext context)
		{

			if (ie.Optionalue_positioning_GANSS_ReferenceTime != null)
			{
				formatData.BeginIE("ue-positioning-GANSS-ReferenceTime", ie.Optionalue_positioning_GANSS_ReferenceTime.GetValueText());
				ie.Optionalue_positioning_GANSS_ReferenceTime.FormatIE(formatData, context);
				formatData.EndIE();

			}

			if (ie.OptionaluePositioningGanssReferencePosition != null)
			{
				formatData.BeginIE("uePositioningGanssReferencePosition", ie.OptionaluePositioningGanssReferencePosition.GetValueText());
				ie.OptionaluePositioningGanssReferencePosition.FormatIE(formatData, context);
				formatData.EndIE();

			}

			if (ie.OptionaluePositioningGanssIonosphericModel != null)
			{
				formatData.BeginIE("uePositioningGanssIonosphericModel", ie.OptionaluePositioningGanssIonosphericModel.GetValueText());
				ie.OptionaluePositioningGanssIonosphericModel.FormatIE(formatData, context);
				formatData.EndIE();

			}

			if (ie.OptionaluePositioningGanssAddIonoModel != null)
			{
				formatData.BeginIE("uePositioningGanssAddIonoModel", ie.OptionaluePositioningGanssAddIonoModel.GetValueText());
				ie.OptionaluePositioningGanssAddIonoModel.FormatIE(formatData, context);
				formatData.EndIE();

			}

			if (ie.OptionaluePositioningGanssEarthOrientationPara != null)
			{
				formatData.BeginIE("uePositioningGanssEarthOrientationPara", ie.OptionaluePositioningGanssEarthOrientationPara.GetValueText());
				ie.OptionaluePositioningGanssEarthOrientationPara.FormatIE(formatData, context);
				formatData.EndIE();

			}

			if (ie.OptionalganssGenericDataList != null)
			{
				formatData.BeginIE("ganssGenericDataList", ie.OptionalganssGenericDataList.GetValueText());
				ie.OptionalganssGenericDataList.FormatIE(formatData, context);
				formatData.EndIE();

			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData_r10 ie)
		{
			return "";
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData_r10 ie)
		{
			return "UE_Positioning_GANSS_AssistanceData_r10";
		}

	}
}
