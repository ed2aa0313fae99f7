#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CauseValue_80_95Table
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{81U,"Invalid transaction identifier value"},
			{87U,"User not member of CUG"},
			{88U,"Incompatible destination"},
			{91U,"Invalid transit network selection"},
			{95U,"Semantically incorrect message"},
		};

		public static string Lookup(uint key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Unknown, treated as: Semantically incorrect message";
			}
			return output;
		}
	} // EOF
} // EON
