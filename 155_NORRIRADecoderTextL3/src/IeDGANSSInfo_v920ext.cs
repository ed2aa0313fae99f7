namespace NORRIRA.Decoder.Text.L3 {
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDGANSSInfo_v920ext {
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfo_v920ext ie, FormatData formatData, TextDecoderContext context) {
			// if ie.OptionaldgansssignalInformationList != None then
			if ((ie.OptionaldgansssignalInformationList != null)) {
				formatData.BeginIE("dgansssignalInformationList", IeDGANSSSignalInformationList_v920ext.GetValueText(ie.OptionaldgansssignalInformationList));
				IeDGANSSSignalInformationList_v920ext.FormatIE(ie.OptionaldgansssignalInformationList, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfo_v920ext ie) {
			// return ''
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfo_v920ext ie) {
			// return 'DGANSSInfo_v920ext'
			return "DGANSSInfo_v920ext";
		}
	}
}
