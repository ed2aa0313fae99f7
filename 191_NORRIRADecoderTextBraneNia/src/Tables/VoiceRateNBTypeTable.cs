using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class VoiceRateNBTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "None" },
			{ 1, "4750bps" },
			{ 2, "5150bps" },
			{ 3, "5900bps" },
			{ 4, "6700bps" },
			{ 5, "7400bps" },
			{ 6, "7950bps" },
			{ 7, "10200bps" },
			{ 8, "12200bps" },
			{ 15, "#unknown#" }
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
