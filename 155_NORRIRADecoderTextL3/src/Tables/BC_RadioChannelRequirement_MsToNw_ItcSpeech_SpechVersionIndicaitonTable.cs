#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BC_RadioChannelRequirement_MsToNw_ItcSpeech_SpechVersionIndicaitonTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"Reserved"},
			{1U,"The MS supports at least full rate speech version 1 but does not support half rate speech version 1."},
			{2U,"The MS supports at least full rate speech version 1 and half rate speech version 1. The MS has a greater preference for half rate speech version 1."},
			{3U,"The MS supports at least full rate speech version 1 and half rate speech version 1. The MS has a greater preference for full rate speech version 1."},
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
