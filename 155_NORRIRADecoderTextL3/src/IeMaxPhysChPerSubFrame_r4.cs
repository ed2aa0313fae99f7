namespace NORRIRA.Decoder.Text.L3 {
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMaxPhysChPerSubFrame_r4 {
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMaxPhysChPerSubFrame_r4 ie, FormatData formatData, TextDecoderContext context) {
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMaxPhysChPerSubFrame_r4 ie) {
			string outStr;
			// s_eq = ('{0}': {MaxPhysChPerSubFrame_r4})
			outStr = string.Format("{0}", ie.MaxPhysChPerSubFrame_r4);
			return outStr;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMaxPhysChPerSubFrame_r4 ie) {
			// return 'MaxPhysChPerSubFrame_r4'
			return "MaxPhysChPerSubFrame_r4";
		}
	}
}
