#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ProgressDescriptionTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{1U,"Call is not end-to-end PLMN/ISDN, further call progress information may be available in-band"},
			{2U,"Destination address in non-PLMN/ISDN"},
			{3U,"Origination address in non-PLMN/ISDN"},
			{4U,"Call has returned to the PLMN/ISDN"},
			{8U,"In-band information or appropriate pattern now available"},
			{9U,"In-band multimedia CAT available"},
			{32U,"Call is end-to-end PLMN/ISDN"},
			{64U,"Queueing"},
		};

		public static string Lookup(uint key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Unspecific";
			}
			return output;
		}
	} // EOF
} // EON
