namespace NORRIRA.Decoder.Text.BraneNia {
	using System;
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.BraneNia.Tables;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMobilTVState {
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMobilTVState ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("MTV Session Id", ie.MTVSessionId);
			formatData.AddField("MTV State", string.Format("{0} - {1}", ie.MTVState, MTVStateTable.Lookup(ie.MTVState)));
			formatData.AddField("MTV TimeShift State", string.Format("{0} - {1}", ie.MTVTimeShiftState, MTVTimeShiftStateTable.Lookup(ie.MTVTimeShiftState)));
			formatData.AddField("MTV Bearer Type", string.Format("{0} - {1}", ie.MTVBearerType, MTVBearerTypeTable.Lookup(ie.MTVBearerType)));
			formatData.BeginIE(ie.URL.GetName(), ie.URL.GetValueText());
			ie.URL.FormatIE(formatData, context);
			formatData.EndIE();
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMobilTVState ie) {
			return string.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMobilTVState ie) {
			return "MTV State";

		}
	}
}
