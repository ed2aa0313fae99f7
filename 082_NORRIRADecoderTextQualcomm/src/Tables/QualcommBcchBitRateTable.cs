using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommBcchBitRateTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = "0";
			}
			return result;
		}

		static QualcommBcchBitRateTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "Bit Rate 1200");
			dictionary.Add(1u, "Bit Rate 2400");
			dictionary.Add(2u, "Bit Rate 4800");
			table = dictionary;
		}
	}
}
