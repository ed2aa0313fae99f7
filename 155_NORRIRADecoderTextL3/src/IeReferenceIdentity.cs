namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;

	using Framework.Text;
	using Messages;
	using Messages.L3;

	using Framework;

	

	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeReferenceIdentity {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReferenceIdentity ie, FormatData formatData, TextDecoderContext context) {
			formatData.BeginIE("refBTSList", IeSeqOfReferenceIdentityType.GetValueText(ie.refBTSList));
			IeSeqOfReferenceIdentityType.FormatIE(ie.refBTSList, formatData, context);
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReferenceIdentity ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReferenceIdentity ie) {
			return "ReferenceIdentity";
		}
	}
	
	

	
}
