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
	public static class IeWaitTime {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeWaitTime ie, FormatData formatData, TextDecoderContext context) {
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeWaitTime ie) {
			String text = String.Empty;
			text = String.Format("{0}", ie.WaitTime);
			return text;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeWaitTime ie) {
			return "WaitTime";
		}
	}
}
