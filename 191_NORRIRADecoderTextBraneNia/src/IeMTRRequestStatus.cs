namespace NORRIRA.Decoder.Text.BraneNia {
	using System;
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.BraneNia.Tables;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMTRRequestStatus {
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMTRRequestStatus ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("Request", string.Format("{0} - {1}", ie.Request, MTRRequestTable.Lookup(ie.Request)));
			formatData.AddField("Status", string.Format("{0} - {1}", ie.Status, MTRStatusTable.Lookup(ie.Status)));
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMTRRequestStatus ie) {
			return string.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMTRRequestStatus ie) {
			return "MTR_Request_Status";

		}
	}
}
