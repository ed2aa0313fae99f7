#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BC_ChannelCodingAsymmetryIndicationTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"Channel coding symmetry preferred"},
			{2U,"Downlink biased channel coding asymmetry is preferred"},
			{1U,"Uplink biased channel coding asymmetry is preferred"},
			{3U,"Unused, interpreted as \"Channel coding symmetry preferred\""},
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
