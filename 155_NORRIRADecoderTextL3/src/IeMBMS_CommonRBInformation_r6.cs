namespace NORRIRA.Decoder.Text.L3 {
	using System;
	using System.Text;
	using System.CodeDom.Compiler;


	using NORRIRA.Decoder;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Text.L3.Tables;

	/// <summary>
	/// Contains code used for producing a string of text based on message content.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMS_CommonRBInformation_r6 {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_CommonRBInformation_r6 ie, FormatData formatData, TextDecoderContext context) {
			// SEQUENCE member: ComplexSEQUENCE
			// Member name: commonRBIdentity
			formatData.BeginIE("commonRBIdentity", IeMBMS_CommonRBIdentity.GetValueText(ie.commonRBIdentity));
			IeMBMS_CommonRBIdentity.FormatIE(ie.commonRBIdentity, formatData, context);
			formatData.EndIE();

			// Member name: pdcp-Info
			formatData.BeginIE("pdcp-Info", IePDCP_Info_r4.GetValueText(ie.pdcp_Info));
			IePDCP_Info_r4.FormatIE(ie.pdcp_Info, formatData, context);
			formatData.EndIE();

			// Member name: rlc-Info
			formatData.BeginIE("rlc-Info", IeRLC_Info_MTCH_r6.GetValueText(ie.rlc_Info));
			IeRLC_Info_MTCH_r6.FormatIE(ie.rlc_Info, formatData, context);
			formatData.EndIE();

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_CommonRBInformation_r6 ie) {
			return String.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_CommonRBInformation_r6 ie) {
			return "MBMS_CommonRBInformation_r6";
		}
	}
}
