namespace NORRIRA.Decoder.Text.L3 {
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeNavigationModelSatInfoList {
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNavigationModelSatInfoList ie, FormatData formatData, TextDecoderContext context) {
			string label = string.Empty;
			// if ie._sequence_1 != None then
			if ((ie._sequence_1 != null)) {
				formatData.BeginArray("NavigationModelSatInfoList", string.Empty);
				foreach(NORRIRA.Decoder.Messages.L3.IeNavigationModelSatInfo item in ie._sequence_1) {
					formatData.BeginArrayItem(label);
					IeNavigationModelSatInfo.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNavigationModelSatInfoList ie) {
			// return ''
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNavigationModelSatInfoList ie) {
			// return 'NavigationModelSatInfoList'
			return "NavigationModelSatInfoList";
		}
	}
}
