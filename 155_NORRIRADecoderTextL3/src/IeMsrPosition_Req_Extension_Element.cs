namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;

	using Framework.Text;
	using Messages;
	using Messages.L3;

	using Framework;

	

	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMsrPosition_Req_Extension_Element {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMsrPosition_Req_Extension_Element ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("bOpt", ie.bOpt);
			if (ie.Optionalextension != null) {
				formatData.BeginIE(IeAsn1OpenType.GetName(ie.Optionalextension), IeAsn1OpenType.GetValueText(ie.Optionalextension));
				IeAsn1OpenType.FormatIE(ie.Optionalextension, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMsrPosition_Req_Extension_Element ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMsrPosition_Req_Extension_Element ie) {
			return "MsrPosition_Req_Extension_Element";
		}
	}
	
	

	
}
