namespace NORRIRA.Decoder.Text.BraneNia {
	using System;
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.BraneNia.Tables;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeStreaming {
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeStreaming ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("RTSP Request", string.Format("{0} - {1}", ie.RTSPRequest, RTSPRequestTable.Lookup(ie.RTSPRequest)));
			formatData.AddField("RTSP Operation Event", string.Format("{0} - {1}", ie.RTSPOperationEvent, RTSPOperationEventTable.Lookup(ie.RTSPOperationEvent)));
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeStreaming ie) {
			return string.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeStreaming ie) {
			return "RTSP_Streaming";

		}
	}
}
