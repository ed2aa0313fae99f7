namespace NORRIRA.Decoder.Text.L3 {
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMaxPhysChPerTS_768 {
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMaxPhysChPerTS_768 ie, FormatData formatData, TextDecoderContext context) {
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMaxPhysChPerTS_768 ie) {
			string outStr;
			// s_eq = ('{0}': {MaxPhysChPerTS_768})
			outStr = string.Format("{0}", ie.MaxPhysChPerTS_768);
			return outStr;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMaxPhysChPerTS_768 ie) {
			// return 'MaxPhysChPerTS_768'
			return "MaxPhysChPerTS_768";
		}
	}
}
