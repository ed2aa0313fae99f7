#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BC_RadioChannelRequirement_MsToNw_ItcSpeech_NoSpechVersionIndicaitonTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"Reserved"},
			{1U,"Full rate support only MS/full rate speech version 1 supported"},
			{2U,"Dual rate support MS/half rate speech version 1 preferred, full rate speech version 1 also supported"},
			{3U,"Dual rate support MS/full rate speech version 1 preferred, half rate speech version 1 also supported"},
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
