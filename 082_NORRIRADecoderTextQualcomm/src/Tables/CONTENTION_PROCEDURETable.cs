using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CONTENTION_PROCEDURETable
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
		static CONTENTION_PROCEDURETable()
		{
			table = new Dictionary<uint, string> {{0, "STRING_LTE_CONTENTION_PROCEDURE_IS_ONGOING"}, {1, "STRING_LTE_CONTENTION_PROCEDURE_IS_SUCCESSFUL"}};
		}
	}
}
