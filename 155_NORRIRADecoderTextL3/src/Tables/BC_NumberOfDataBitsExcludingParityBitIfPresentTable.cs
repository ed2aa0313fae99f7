#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BC_NumberOfDataBitsExcludingParityBitIfPresentTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"7 bits"},
			{1U,"8 bits (this value is also used in the case of bit oriented protocols)"},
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
