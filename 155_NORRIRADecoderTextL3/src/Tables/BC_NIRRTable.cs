#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BC_NIRRTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"No meaning is associated with this value."},
			{1U,"Data up to and including 4.8 kb/s, full rate, non-transparent, 6 kb/s radio interface rate is requested."},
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
