#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class usageTableTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"Attempted unsuccessfully due to failure or interruption"},
			{1U,"Attempted successfully: results not used to generate location"},
			{2U,"Attempted successfully: results used to verify but not generate location"},
			{3U,"Attempted successfully: results used to generate location"},
			{4U,"Attempted successfully: case where MS supports multiple mobile based positioning methods and the actual method or methods used by the MS cannot be determined"},
		};

		public static string Lookup(uint key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "ERROR Unknown enum";
			}
			return output;
		}
	} // EOF
} // EON
