namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.Qualcomm;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SubfnAllocationTypesTable {

		static SubfnAllocationTypesTable() {
			table = new Dictionary<uint, string>() { { 0, "NON_CONTIGUOUS_ALLOC" },
				 { 1, "CONTIGUOUS_ALLOC" },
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
