#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class positioningMethodTableTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"Timing Advance"},
			{1U,"Reserved"},
			{2U,"Reserved"},
			{3U,"Mobile Assisted E-OTD"},
			{4U,"Mobile Based E-OTD"},
			{5U,"Mobile Assisted GPS"},
			{6U,"Mobile Based GPS"},
			{7U,"Conventional GPS"},
			{8U,"U-TDOA"},
			{9U,"Reserved for UTRAN use only"},
			{10U,"Reserved for UTRAN use only"},
			{11U,"Reserved for UTRAN use only"},
			{12U,"Cell ID"},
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
