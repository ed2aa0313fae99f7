#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SupportedCodecSystemIdTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"GSM"},
			{4U,"UMTS"},
		};

		public static string Lookup(uint key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Not supported in this version of the decoder";
			}
			return output;
		}
	} // EOF
} // EON
