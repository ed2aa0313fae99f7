using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommAlertPitchTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				text = "0";
			}
			return text;
		}

		static QualcommAlertPitchTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "0 ");
			dictionary.Add(1u, "60 ");
			dictionary.Add(2u, "40 ");
			dictionary.Add(3u, "Serive Reserved");
			table = dictionary;
		}
	}
}
