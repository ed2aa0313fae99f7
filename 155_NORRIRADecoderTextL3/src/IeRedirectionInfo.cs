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
	public static class IeRedirectionInfo {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRedirectionInfo ie, FormatData formatData, TextDecoderContext context) {
			// CHOICE member: ComplexCHOICE
			// Choice name: frequencyInfo
			// Choice name: interRATInfo
			String strSelectedChoice = String.Empty;

			if( ie._choice_2 == 0 ) {
				strSelectedChoice = "frequencyInfo";
			}
			else if( ie._choice_2 == 1 ) {
				strSelectedChoice = "interRATInfo";
			}
			else {
				strSelectedChoice = "ERROR Unknown choice";
			}
			formatData.AddField("RedirectionInfo", strSelectedChoice);

			if( ie.OptionalfrequencyInfo != null ) {
				formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
				IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
				formatData.EndIE();
			}
			if( ie.OptionalinterRATInfo != null ) {
				String text = String.Empty;
				text = String.Format("{0}", InterRATInfoTable.Lookup(ie.OptionalinterRATInfo.Value));
				formatData.AddField("interRATInfo", text);
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRedirectionInfo ie) {
			return String.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRedirectionInfo ie) {
			return "RedirectionInfo";
		}
	}
}
