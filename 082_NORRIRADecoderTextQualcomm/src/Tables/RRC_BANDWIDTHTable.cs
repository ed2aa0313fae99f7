using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RRC_BANDWIDTHTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string value = string.Empty;
			if (! table.TryGetValue(key, out value))
			{
				value = "STRING_UNKNOWN_AS";
			}

			return value;
		}
		static RRC_BANDWIDTHTable()
		{
			table = new Dictionary<uint, string> {{6, "STRING_CELL_BANDWIDTH_1_PT_4MHZ"}, {15, "STRING_CELL_BANDWIDTH_3MHZ"}, {25, "STRING_CELL_BANDWIDTH_5MHZ"}, {50, "STRING_CELL_BANDWIDTH_10MHZ"}, {75, "STRING_CELL_BANDWIDTH_15MHZ"}, {100, "STRING_CELL_BANDWIDTH_20MHZ"}};
		}
	}
}
