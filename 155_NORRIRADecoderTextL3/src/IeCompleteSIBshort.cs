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
	public static class IeCompleteSIBshort {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompleteSIBshort ie, FormatData formatData, TextDecoderContext context) {
			// SEQUENCE member: ComplexSEQUENCE
			// Member name: sib-Type
			{
				String text = String.Empty;
				text = String.Format("{0}", SIB_TypeTable.Lookup(ie.sib_Type));
				formatData.AddField("sib-Type", text);

			}

			// Member name: sib-Data-variable
			formatData.BeginIE("sib-Data-variable", IeSIB_Data_variable.GetValueText(ie.sib_Data_variable));
			IeSIB_Data_variable.FormatIE(ie.sib_Data_variable, formatData, context);
			formatData.EndIE();

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompleteSIBshort ie) {
			return String.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompleteSIBshort ie) {
			return "CompleteSIBshort";
		}
	}
}
