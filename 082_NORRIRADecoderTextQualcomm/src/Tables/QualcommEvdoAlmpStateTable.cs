using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommEvdoAlmpStateTable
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

		static QualcommEvdoAlmpStateTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "CONN_CLOSED ");
			dictionary.Add(1u, "OPENING_NO_MAP ");
			dictionary.Add(2u, "OPEN");
			dictionary.Add(3u, "CLOSING ");
			table = dictionary;
		}
	}
}
