#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BC_FixedNetworkUserRateTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"Fixed network user rate not applicable/No meaning is associated with this value."},
			{1U,"9.6 kbit/s Recommendation X.1 and V.110"},
			{2U,"14.4 kbit/s Recommendation X.1 and V.110"},
			{3U,"19.2 kbit/s Recommendation X.1 and V.110"},
			{4U,"28.8 kbit/s Recommendation X.1 and V.110"},
			{5U,"38.4 kbit/s Recommendation X.1 and V.110"},
			{6U,"48.0 kbit/s Recommendation X.1 and V.110(synch) (In GSM only)"},
			{7U,"56.0 kbit/s Recommendation X.1 and V.110(synch) /bit transparent"},
			{8U,"64.0 kbit/s bit transparent"},
			{9U,"33.6 kbit/s bit transparent (In UMTS only)"},
			{10U,"32.0 kbit/s Recommendation I.460"},
			{11U,"31.2 kbit/s Recommendation V.34 (In UMTS only)"},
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
