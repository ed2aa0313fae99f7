namespace NORRIRA.Decoder.Text.L3 {
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellValueTag {
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellValueTag ie, FormatData formatData, TextDecoderContext context) {
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellValueTag ie) {
			string outStr;
			// s_eq = ('{0}': {CellValueTag})
			outStr = string.Format("{0}", ie.CellValueTag);
			return outStr;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellValueTag ie) {
			// return 'CellValueTag'
			return "CellValueTag";
		}
	}
}
