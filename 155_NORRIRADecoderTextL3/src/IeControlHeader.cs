namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;

	using Framework.Text;
	using Messages;
	using Messages.L3;

	using Framework;

	

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeControlHeader {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeControlHeader ie, FormatData formatData, TextDecoderContext context) {
			if (ie.OptionalreferenceTime != null) {
				formatData.BeginIE("referenceTime", IeReferenceTime.GetValueText(ie.OptionalreferenceTime));
				IeReferenceTime.FormatIE(ie.OptionalreferenceTime, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalrefLocation != null) {
				formatData.BeginIE("refLocation", IeRefLocation.GetValueText(ie.OptionalrefLocation));
				IeRefLocation.FormatIE(ie.OptionalrefLocation, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionaldgpsCorrections != null) {
				formatData.BeginIE("dgpsCorrections", IeDGPSCorrections.GetValueText(ie.OptionaldgpsCorrections));
				IeDGPSCorrections.FormatIE(ie.OptionaldgpsCorrections, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalnavigationModel != null) {
				formatData.BeginIE("navigationModel", IeNavigationModel.GetValueText(ie.OptionalnavigationModel));
				IeNavigationModel.FormatIE(ie.OptionalnavigationModel, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalionosphericModel != null) {
				formatData.BeginIE("ionosphericModel", IeIonosphericModel.GetValueText(ie.OptionalionosphericModel));
				IeIonosphericModel.FormatIE(ie.OptionalionosphericModel, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalutcModel != null) {
				formatData.BeginIE("utcModel", IeUTCModel.GetValueText(ie.OptionalutcModel));
				IeUTCModel.FormatIE(ie.OptionalutcModel, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalalmanac != null) {
				formatData.BeginIE("almanac", IeAlmanac.GetValueText(ie.Optionalalmanac));
				IeAlmanac.FormatIE(ie.Optionalalmanac, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalacquisAssist != null) {
				formatData.BeginIE("acquisAssist", IeAcquisAssist.GetValueText(ie.OptionalacquisAssist));
				IeAcquisAssist.FormatIE(ie.OptionalacquisAssist, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalrealTimeIntegrity != null) {
				formatData.BeginIE("realTimeIntegrity", IeSeqOf_BadSatelliteSet.GetValueText(ie.OptionalrealTimeIntegrity));
				IeSeqOf_BadSatelliteSet.FormatIE(ie.OptionalrealTimeIntegrity, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeControlHeader ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeControlHeader ie) {
			return "ControlHeader";
		}
	}
	
	

	
}
