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
	public static class IePreDefRadioConfiguration {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePreDefRadioConfiguration ie, FormatData formatData, TextDecoderContext context) {
			// SEQUENCE member: ComplexSEQUENCE
			// Member name: predefinedRB-Configuration
			formatData.BeginIE("predefinedRB-Configuration", IePredefinedRB_Configuration.GetValueText(ie.predefinedRB_Configuration));
			IePredefinedRB_Configuration.FormatIE(ie.predefinedRB_Configuration, formatData, context);
			formatData.EndIE();

			// Member name: preDefTransChConfiguration
			formatData.BeginIE("preDefTransChConfiguration", IePreDefTransChConfiguration.GetValueText(ie.preDefTransChConfiguration));
			IePreDefTransChConfiguration.FormatIE(ie.preDefTransChConfiguration, formatData, context);
			formatData.EndIE();

			// Member name: preDefPhyChConfiguration
			formatData.BeginIE("preDefPhyChConfiguration", IePreDefPhyChConfiguration.GetValueText(ie.preDefPhyChConfiguration));
			IePreDefPhyChConfiguration.FormatIE(ie.preDefPhyChConfiguration, formatData, context);
			formatData.EndIE();

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePreDefRadioConfiguration ie) {
			return String.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePreDefRadioConfiguration ie) {
			return "PreDefRadioConfiguration";
		}
	}
}
