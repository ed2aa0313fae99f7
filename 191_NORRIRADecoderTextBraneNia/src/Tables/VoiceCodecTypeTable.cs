using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class VoiceCodecTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "None" },
			{ 1, "NB" },
			{ 2, "WB" },
			{ 3, "EVS" },
			{ 4, "EVS SWB" },
			{ 5, "Codec 5" }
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
