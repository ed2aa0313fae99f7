using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LteLlPdschOneAntennaTable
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
		static LteLlPdschOneAntennaTable()
		{
			table = new Dictionary<uint, string> {{0, "STRING_LLSI_PDSCH_ONE_ANTENNA_SPS"}, {1, "STRING_LLSI_PDSCH_ONE_ANTENNA_RANDOM_ACCESS_RESPONSE"}, {2, "STRING_LLSI_PDSCH_ONE_ANTENNA_PAGING"}, {3, "STRING_LLSI_PDSCH_ONE_ANTENNA_SYSTEM_INFORMATION"}};
		}
	}
}
