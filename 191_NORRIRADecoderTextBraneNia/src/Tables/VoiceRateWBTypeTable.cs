using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class VoiceRateWBTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "None" },
			{ 1, "8850bps" },
			{ 2, "12650bps" },
			{ 3, "14250bps" },
			{ 4, "15850bps" },
			{ 5, "18250bps" },
			{ 6, "19850bps" },
			{ 7, "23050bps" },
			{ 8, "23850bps" },
			{ 9, "4000bps" },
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
