namespace NORRIRA.Decoder.Text.L3 {
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeIdleIntervalMeasCapabEUTRAExtension {
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIdleIntervalMeasCapabEUTRAExtension ie, FormatData formatData, TextDecoderContext context) {
			// add_ie(formatData, 'radioFrequencyBandEUTRA', IeRadioFrequencyBandEUTRAExt.GetValueText(ie.radioFrequencyBandEUTRA))
			formatData.BeginIE("radioFrequencyBandEUTRA", IeRadioFrequencyBandEUTRAExt.GetValueText(ie.radioFrequencyBandEUTRA));
			IeRadioFrequencyBandEUTRAExt.FormatIE(ie.radioFrequencyBandEUTRA, formatData, context);
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIdleIntervalMeasCapabEUTRAExtension ie) {
			// return ''
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIdleIntervalMeasCapabEUTRAExtension ie) {
			// return 'IdleIntervalMeasCapabEUTRAExtension'
			return "IdleIntervalMeasCapabEUTRAExtension";
		}
	}
}
