using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Drt.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TDD_OR_FDDTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = "Reserved";
			}
			return result;
		}

		static TDD_OR_FDDTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "FDD");
			dictionary.Add(1u, "TDD");
			table = dictionary;
		}
	}
}
