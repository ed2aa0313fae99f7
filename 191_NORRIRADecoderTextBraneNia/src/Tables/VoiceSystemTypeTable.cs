using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class VoiceSystemTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "None" },
			{ 1, "VoLTE" },
			{ 2, "AMR_WB" },
			{ 3, "CSFB" }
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
