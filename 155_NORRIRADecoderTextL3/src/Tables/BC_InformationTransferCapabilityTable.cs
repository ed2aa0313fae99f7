#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BC_InformationTransferCapabilityTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"speech"},
			{1U,"unrestricted digital information"},
			{2U,"3.1 kHz audio, ex PLMN"},
			{3U,"facsimile group 3"},
			{5U,"Other ITC"},
			{7U,"reserved, to be used in the network."},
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
