using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PhichResourcesTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				text = StringDecoder.Decode("", 57258);
			}
			return text;
		}

		static PhichResourcesTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, StringDecoder.Decode("", 35794));
			dictionary.Add(1u, StringDecoder.Decode("", 31048));
			dictionary.Add(2u, StringDecoder.Decode("", 26535));
			dictionary.Add(3u, StringDecoder.Decode("", 41973));
			table = dictionary;
		}
	}
}
