namespace NORRIRA.Decoder.Text.BraneNia {
	using System;
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.BraneNia.Tables;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeStreamingState {
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeStreamingState ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("RTSP Session ID", ie.RTSPSessionID);
			formatData.AddField("RTSP State", string.Format("{0} - {1}", ie.RTSPState, RTSPStateTable.Lookup(ie.RTSPState)));
			formatData.AddField("RTSP SubState", string.Format("{0} - {1}", ie.RTSPSubState, RTSPStateTable.Lookup(ie.RTSPSubState)));
			formatData.AddField("RTSP FSM Event", string.Format("{0} - {1}", ie.RTSPFSMEvent, RTSPFSMEventTable.Lookup(ie.RTSPFSMEvent)));
			formatData.BeginIE(ie.URL.GetName(), ie.URL.GetValueText());
			ie.URL.FormatIE(formatData, context);
			formatData.EndIE();
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeStreamingState ie) {
			return string.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeStreamingState ie) {
			return "Streaming_State";

		}
	}
}
