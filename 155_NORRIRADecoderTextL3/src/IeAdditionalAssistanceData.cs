namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;

	using Framework.Text;
	using Messages;
	using Messages.L3;

	using Framework;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAdditionalAssistanceData {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAdditionalAssistanceData ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("bExtBit", ie.bExtBit);
			if (ie.OptionalgpsAssistanceData != null) {
				formatData.BeginIE("gpsAssistanceData", IeGPSAssistanceData.GetValueText(ie.OptionalgpsAssistanceData));
				IeGPSAssistanceData.FormatIE(ie.OptionalgpsAssistanceData, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalextensionContainer != null) {
				formatData.BeginIE("extensionContainer", IeExtensionContainer.GetValueText(ie.OptionalextensionContainer));
				IeExtensionContainer.FormatIE(ie.OptionalextensionContainer, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalextension != null) {
				formatData.BeginIE(IeAsn1OpenTypeExt.GetName(ie.Optionalextension), IeAsn1OpenTypeExt.GetValueText(ie.Optionalextension));
				IeAsn1OpenTypeExt.FormatIE(ie.Optionalextension, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAdditionalAssistanceData ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAdditionalAssistanceData ie) {
			return "AdditionalAssistanceData";
		}
	}
	
	
}
