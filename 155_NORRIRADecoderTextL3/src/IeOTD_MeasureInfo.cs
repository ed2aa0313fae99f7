namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;

	using Framework.Text;
	using Messages;
	using Messages.L3;

	using Framework;

	

	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeOTD_MeasureInfo {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeOTD_MeasureInfo ie, FormatData formatData, TextDecoderContext context) {
			formatData.BeginIE("otdMsrFirstSets", IeOTD_MsrElementFirst.GetValueText(ie.otdMsrFirstSets));
			IeOTD_MsrElementFirst.FormatIE(ie.otdMsrFirstSets, formatData, context);
			formatData.EndIE();
			if (ie.OptionalotdMsrRestSets != null) {
				formatData.BeginIE("otdMsrRestSets", IeSeqOfOTD_MsrElementRest.GetValueText(ie.OptionalotdMsrRestSets));
				IeSeqOfOTD_MsrElementRest.FormatIE(ie.OptionalotdMsrRestSets, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeOTD_MeasureInfo ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeOTD_MeasureInfo ie) {
			return "OTD_MeasureInfo";
		}
	}
	
	

	
}
