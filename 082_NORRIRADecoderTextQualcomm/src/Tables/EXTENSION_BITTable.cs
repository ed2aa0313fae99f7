using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EXTENSION_BITTable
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
		static EXTENSION_BITTable()
		{
			table = new Dictionary<uint, string> {{0, "STRING_LLSI_EXTENSION_BIT_TRANSMISSION_SCHEME"}, {1, "STRING_LLSI_EXTENSION_BIT_INTERPRET_BIT"}};
		}
	}
}
