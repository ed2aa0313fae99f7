#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CauseValue_96_111Table
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{96U,"Invalid mandatory information"},
			{97U,"Message type non-existent or not implemented"},
			{98U,"Message type not compatible with protocol state"},
			{99U,"Information element non-existent or not implemented"},
			{100U,"Conditional IE error"},
			{101U,"Message not compatible with protocol state"},
			{102U,"Recovery on timer expiry"},
			{111U,"Protocol error, unspecified"},
		};

		public static string Lookup(uint key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Unknown, treated as: Protocol error, unspecified";
			}
			return output;
		}
	} // EOF
} // EON
