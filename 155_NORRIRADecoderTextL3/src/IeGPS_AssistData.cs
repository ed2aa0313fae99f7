namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;

	using Framework.Text;
	using Messages;
	using Messages.L3;

	using Framework;

	

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGPS_AssistData {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGPS_AssistData ie, FormatData formatData, TextDecoderContext context) {
			formatData.BeginIE("controlHeader", IeControlHeader.GetValueText(ie.controlHeader));
			IeControlHeader.FormatIE(ie.controlHeader, formatData, context);
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGPS_AssistData ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGPS_AssistData ie) {
			return "GPS_AssistData";
		}
	}
	
	

	
}
