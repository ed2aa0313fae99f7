#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NotificationDescriptionTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{0U,"User suspended"},
			{1U,"User resumed"},
			{2U,"Bearer change"},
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
