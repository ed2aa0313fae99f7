namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.Qualcomm;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TddSpecialSubframePatternTable {

		static TddSpecialSubframePatternTable() {
			table = new Dictionary<uint, string>() { { 0, "DWPTS10_GP4_UPPTS1" },
				 { 1, "DWPTS9_GP3_UPPTS1" },
				 { 2, "DWPTS3_GP9_UPPTS1" },
				 { 3, "DWPTS11_GP3_UPPTS1" },
				 { 4, "DWPTS12_GP2_UPPTS1" },
				 { 5, "DWPTS3_GP3_UPPTS_EXT1" },
				 { 6, "DWPTS9_GP2_UPPTS1" },
				 { 7, "DWPTS10_GP3_UPPTS1" },
				 { 8, "DWPTS11_GP2_UPPTS1" },
			};
		}

		private static Dictionary<uint, string> table;

		public static string Lookup(uint key) {
			string dummy = string.Empty;
			if (!table.TryGetValue(key, out dummy))
				dummy = Cdma.TableEntry.UnknownString;
			return dummy;
		}
	}
}
