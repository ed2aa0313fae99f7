namespace NORRIRA.Decoder.Text.BraneNia {
	using System;
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.SharedUtility;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRTSPUplinkMessage {
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRTSPUplinkMessage ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("Fragment Number", ie.FragmentNumber);
			formatData.AddField("Number of Fragments", ie.NumberOfFragments);
			formatData.BeginIE(ie.ControlMessageContents.GetName(), ie.ControlMessageContents.GetValueText());
			ie.ControlMessageContents.FormatIE(formatData, context);
			formatData.EndIE();
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRTSPUplinkMessage ie) {
			return string.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRTSPUplinkMessage ie) {
			return "RTSP_Uplink_Message";

		}
	}
}
