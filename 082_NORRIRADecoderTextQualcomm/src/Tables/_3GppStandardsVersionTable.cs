using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class _3GppStandardsVersionTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string parameter = string.Empty;
			if (!table.TryGetValue(key, out parameter))
			{
				parameter = StringDecoder.Decode("", 57258);
			}
			return parameter;
		}

		static _3GppStandardsVersionTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, StringDecoder.Decode("", 14141));
			dictionary.Add(1u, StringDecoder.Decode("", 17681));
			table = dictionary;
		}
	}
}
