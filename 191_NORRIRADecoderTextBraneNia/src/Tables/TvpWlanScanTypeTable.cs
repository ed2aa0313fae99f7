using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpWlanScanTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "Active B only" },
			{ 1, "Active B+G" },
			{ 2, "Active B+G+A" }
		};

		public static string Lookup(uint key)
		{
			string value = string.Empty;

			if (!table.TryGetValue(key, out value))
			{
				value = "#unknown#";
			}

			return value;
		}
	}
}
