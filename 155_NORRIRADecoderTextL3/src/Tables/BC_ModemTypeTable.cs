#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BC_ModemTypeTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"none"},
			{1U,"V.21 (In GSM only)"},
			{2U,"V.22 (In GSM only)"},
			{3U,"V.22 bis (In GSM only)"},
			{4U,"reserved: was allocated in earlier phases of the protocol"},
			{5U,"V.26 ter (In GSM only)"},
			{6U,"V.32"},
			{7U,"modem for undefined interface"},
			{8U,"autobauding type 1"},
		};

		public static string Lookup(uint key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Reserved";
			}
			return output;
		}
	} // EOF
} // EON
