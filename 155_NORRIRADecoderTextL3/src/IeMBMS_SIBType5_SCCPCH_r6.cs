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
	public static class IeMBMS_SIBType5_SCCPCH_r6 {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_SIBType5_SCCPCH_r6 ie, FormatData formatData, TextDecoderContext context) {
			// SEQUENCE member: ComplexSEQUENCE
			// Member name: sccpchIdentity
			formatData.BeginIE("sccpchIdentity", IeMBMS_SCCPCHIdentity.GetValueText(ie.sccpchIdentity));
			IeMBMS_SCCPCHIdentity.FormatIE(ie.sccpchIdentity, formatData, context);
			formatData.EndIE();

			// Member name: transpCHInformation
			formatData.BeginIE("transpCHInformation", IeMBMS_TrCHInformation_SIB5List.GetValueText(ie.transpCHInformation));
			IeMBMS_TrCHInformation_SIB5List.FormatIE(ie.transpCHInformation, formatData, context);
			formatData.EndIE();

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_SIBType5_SCCPCH_r6 ie) {
			return String.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_SIBType5_SCCPCH_r6 ie) {
			return "MBMS_SIBType5_SCCPCH_r6";
		}
	}
}
