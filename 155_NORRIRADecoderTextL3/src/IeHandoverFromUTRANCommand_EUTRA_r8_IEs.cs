using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3 {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHandoverFromUTRANCommand_EUTRA_r8_IEs {
		public static void FormatIE(
				this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_EUTRA_r8_IEs ie,
				FormatData formatData,
				TextDecoderContext context) {
			if (ie.OptionalactivationTime != null) {
				formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
				IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionaltoHandoverRAB_Info != null) {
				formatData.BeginIE("toHandoverRAB-Info", IeRAB_InformationList.GetValueText(ie.OptionaltoHandoverRAB_Info));
				IeRAB_InformationList.FormatIE(ie.OptionaltoHandoverRAB_Info, formatData, context);
				formatData.EndIE();
			}

			formatData.BeginIE("eutra-Message", Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.eutra_Message));
			Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.eutra_Message, formatData, context);
			formatData.EndIE();

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_EUTRA_r8_IEs ie) {
			 return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_EUTRA_r8_IEs ie) {
			return "HandoverFromUTRANCommand_EUTRA_r8_IEs";
		}
	}
}
