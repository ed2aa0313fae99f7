using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using M = NORRIRA.Decoder.Messages;
using T = global::NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3 {
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeUE_Positioning_Error_r7
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Error_r7 ie, FormatData formatData, TextDecoderContext context)
	{
		var buffer = string.Empty;

		buffer = string.Format("{0}", global::NORRIRA.Decoder.Text.L3.Tables.UE_Positioning_ErrorCause_r7Table.Lookup(ie.errorReason));
		formatData.AddField("errorReason", buffer);

		if (ie.Optionalue_positioning_GPS_additionalAssistanceDataRequest != null)
		{
			formatData.BeginIE("ue-positioning-GPS-additionalAssistanceDataRequest", NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_AdditionalAssistanceDataRequest.GetValueText(ie.Optionalue_positioning_GPS_additionalAssistanceDataRequest));
			NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_AdditionalAssistanceDataRequest.FormatIE(ie.Optionalue_positioning_GPS_additionalAssistanceDataRequest, formatData, context);
			formatData.EndIE();
		}

		if (ie.Optionalue_positioning_GANSS_additionalAssistanceDataRequest != null)
		{
			formatData.BeginIE("ue-positioning-GANSS-additionalAssistanceDataRequest", NORRIRA.Decoder.Text.L3.IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest.GetValueText(ie.Optionalue_positioning_GANSS_additionalAssistanceDataRequest));
			NORRIRA.Decoder.Text.L3.IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest.FormatIE(ie.Optionalue_positioning_GANSS_additionalAssistanceDataRequest, formatData, context);
			formatData.EndIE();
		}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Error_r7 ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Error_r7 ie)
	{
		return "UE_Positioning_Error_r7";
	}
}
}
