using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MSID_Types_NoTMSITable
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
		static MSID_Types_NoTMSITable()
		{
			Dictionary<uint, string> entries = new Dictionary<uint, string>();
			entries.Add(0u, EncodedStrings.Get("", 59321));
			entries.Add(2u, EncodedStrings.Get("", 13436));
			entries.Add(3u, EncodedStrings.Get("", 22991));
			table = entries;
		}
	}
}
