using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class StreamApplicationTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				value = EncodedStrings.Get("", 18224);
			}
			return value;
		}
		static StreamApplicationTable()
		{
			Dictionary<uint, string> entries = new Dictionary<uint, string>();
			entries.Add(0u, EncodedStrings.Get("", 65091));
			entries.Add(1u, EncodedStrings.Get("", 8462));
			entries.Add(2u, EncodedStrings.Get("", 41110));
			entries.Add(65535u, EncodedStrings.Get("", 47182));
			table = entries;
		}
	}
}
