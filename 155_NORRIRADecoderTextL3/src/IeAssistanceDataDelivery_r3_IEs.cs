using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAssistanceDataDelivery_r3_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_r3_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
			IeRRC_TransactionIdentifier.FormatIE(ie.rrc_TransactionIdentifier, formatData, context);
			formatData.EndIE();
			if(ie.Optionalue_positioning_GPS_AssistanceData != null) {	//Optional
				formatData.BeginIE("ue-positioning-GPS-AssistanceData", IeUE_Positioning_GPS_AssistanceData.GetValueText(ie.Optionalue_positioning_GPS_AssistanceData));
				IeUE_Positioning_GPS_AssistanceData.FormatIE(ie.Optionalue_positioning_GPS_AssistanceData, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalue_positioning_OTDOA_AssistanceData_UEB != null) {	//Optional
				formatData.BeginIE("ue-positioning-OTDOA-AssistanceData-UEB", IeUE_Positioning_OTDOA_AssistanceData_UEB.GetValueText(ie.Optionalue_positioning_OTDOA_AssistanceData_UEB));
				IeUE_Positioning_OTDOA_AssistanceData_UEB.FormatIE(ie.Optionalue_positioning_OTDOA_AssistanceData_UEB, formatData, context);
				formatData.EndIE();
			};
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_r3_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_r3_IEs ie)
		{
			return "AssistanceDataDelivery_r3_IEs";
		}		
	}
}
