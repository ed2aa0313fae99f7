using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Tvp8PSKTypeTable
	{
		private static readonly Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			var result = String.Empty;
			if (!Tvp8PSKTypeTable.table.TryGetValue(key, out result))
			{
				result = "Unknown";
			}
			return result;
		}

		static Tvp8PSKTypeTable()
		{
			var dictionary = new Dictionary<uint, string>();
			dictionary.Add(0, "Burst is not 8-PSK modulated)");
			dictionary.Add(1, "Burst is 8-PSK modulated");
			Tvp8PSKTypeTable.table = dictionary;
		}
	}
}
