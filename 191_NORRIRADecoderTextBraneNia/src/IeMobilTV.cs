namespace NORRIRA.Decoder.Text.BraneNia {
	using System;
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.BraneNia.Tables;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMobilTV {
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMobilTV ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("MTV Request", string.Format("{0} - {1}", ie.MTVRequest, MTVRequestTable.Lookup(ie.MTVRequest)));
			formatData.AddField("MTV Operation Event", string.Format("{0} - {1}", ie.MTVOperationEvent, MTVOperationEventTable.Lookup(ie.MTVOperationEvent)));
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMobilTV ie) {
			return string.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMobilTV ie) {
			return "Mobile_TV";

		}
	}
}
