#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BC_WantedAirInterfaceUserRateTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"Air interface user rate not applicable/No meaning associated with this value"},
			{1U,"9.6 kbit/s"},
			{2U,"14.4 kbit/s"},
			{3U,"19.2 kbit/s"},
			{5U,"28.8 kbit/s"},
			{6U,"38.4 kbit/s"},
			{7U,"43.2 kbit/s"},
			{8U,"57.6 kbit/s"},
			{9U,"interpreted by the network as 38.4 kbit/s in this version of the protocol"},
			{10U,"interpreted by the network as 38.4 kbit/s in this version of the protocol"},
			{11U,"interpreted by the network as 38.4 kbit/s in this version of the protocol"},
			{12U,"interpreted by the network as 38.4 kbit/s in this version of the protocol"},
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
