namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;

	using Framework.Text;
	using Messages;
	using Messages.L3;

	using Framework;

	

	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLocationInfo {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLocationInfo ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("refFrame", ie.refFrame);
			if (ie.OptionalgpsTOW_1 != null) {
				formatData.AddField("gpsTOW", ie.OptionalgpsTOW_1.gpsTOW);
			}
			
			string value = string.Empty;
			if (ie.fixType == 0) {
				value = "twoDFix";
			} else if (ie.fixType == 1) {
				value = "threeDFix";
			} else {
				value = "ERROR Unknown enum";
			}
			formatData.AddField("fixType", value);
			formatData.BeginIE("posEstimate", IeExt_GeographicalInformation.GetValueText(ie.posEstimate));
			IeExt_GeographicalInformation.FormatIE(ie.posEstimate, formatData, context);
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLocationInfo ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLocationInfo ie) {
			return "LocationInfo";
		}
	}
	
	

	
}
