#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BC_MultipleFrameEstablishmentSupportInDataLinkTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"Multiple frame establishment not supported, only UI frames allowed"},
			{1U,"Multiple frame establishment supported"},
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
