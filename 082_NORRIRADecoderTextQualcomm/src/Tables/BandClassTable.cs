using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BandClassTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (table.TryGetValue(key, out result))
			{
				return result;
			}
			return "0";
		}

		static BandClassTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "800");
			dictionary.Add(1u, "1900");
			dictionary.Add(2u, "TACS");
			dictionary.Add(3u, "JTACS");
			dictionary.Add(4u, "Korean PCS");
			dictionary.Add(5u, "450");
			dictionary.Add(6u, "2G");
			dictionary.Add(7u, "Upper 700");
			dictionary.Add(8u, "1800");
			dictionary.Add(9u, "900");
			dictionary.Add(10u, "Secondary 800");
			dictionary.Add(11u, "400");
			dictionary.Add(12u, "Korean IMT2000");
			table = dictionary;
		}
	}
}
