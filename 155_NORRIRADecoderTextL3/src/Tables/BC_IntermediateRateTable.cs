#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BC_IntermediateRateTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"reserved"},
			{1U,"reserved"},
			{2U,"8 kbit/s"},
			{3U,"16 kbit/s"},
		};

		public static string Lookup(uint key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Undefined value";
			}
			return output;
		}
	} // EOF
} // EON
