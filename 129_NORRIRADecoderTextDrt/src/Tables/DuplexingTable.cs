using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
namespace NORRIRA.Decoder.Text.Drt.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DuplexingTable
	{
		private static Dictionary<Duplexing, string> table;

		public static string Lookup(Duplexing key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				if (Enum.IsDefined(typeof(Duplexing), key))
				{
					result = Enum.GetName(typeof(Duplexing), key);
				}
				else
				{
					result = "Reserved";
				}
			}
			return result;
		}

		static DuplexingTable()
		{
			Dictionary<Duplexing, string> dictionary = new Dictionary<Duplexing, string>();
			dictionary.Add(Duplexing.Unknown, "Unknown");
			dictionary.Add(Duplexing.FDD, "FDD");
			dictionary.Add(Duplexing.TDD, "TDD");
			table = dictionary;
		}
	}
}
