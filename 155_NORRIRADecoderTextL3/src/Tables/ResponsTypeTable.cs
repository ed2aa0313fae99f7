#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ResponsTypeTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"permissionDenied"},
			{1U,"permissionGranted"},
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
