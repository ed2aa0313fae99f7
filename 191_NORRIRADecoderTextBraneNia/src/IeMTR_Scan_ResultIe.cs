namespace NORRIRA.Decoder.Text.BraneNia {
	using System;
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.BraneNia.Tables;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMTR_Scan_ResultIe {
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMTR_Scan_ResultIe ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("Operation Event", string.Format("{0} - {1}", ie.OperationalEvent, OperationalEventTable.Lookup(ie.OperationalEvent)));
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMTR_Scan_ResultIe ie) {
			return string.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMTR_Scan_ResultIe ie) {
			return "MTR_Scan_Result";

		}
	}
}
