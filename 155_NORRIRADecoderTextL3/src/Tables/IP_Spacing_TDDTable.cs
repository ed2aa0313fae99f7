using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IP_Spacing_TDDTable
	{
		public static string Lookup(IP_Spacing_TDD key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(IP_Spacing_TDD), key))
				{
					tempStr = System.Enum.GetName(typeof(IP_Spacing_TDD), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<IP_Spacing_TDD, string> table = new Dictionary<IP_Spacing_TDD, string>()
		{
			{ (IP_Spacing_TDD)0, "e30" },
			{ (IP_Spacing_TDD)1, "e40" },
			{ (IP_Spacing_TDD)2, "e50" },
			{ (IP_Spacing_TDD)3, "e70" },
			{ (IP_Spacing_TDD)4, "e100" },
		};
	}
}
