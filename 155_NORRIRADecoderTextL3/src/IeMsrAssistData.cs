namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;

	using Framework.Text;
	using Messages;
	using Messages.L3;

	using Framework;

	

	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMsrAssistData {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMsrAssistData ie, FormatData formatData, TextDecoderContext context) {
			formatData.BeginIE("msrAssistList", IeSeqOfMsrAssistBTS.GetValueText(ie.msrAssistList));
			IeSeqOfMsrAssistBTS.FormatIE(ie.msrAssistList, formatData, context);
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMsrAssistData ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMsrAssistData ie) {
			return "MsrAssistData";
		}
	}
	
	

	
}
