using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DirectionTypeTable
	{
		private static readonly Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			var result = String.Empty;
			if (!DirectionTypeTable.table.TryGetValue(key, out result))
			{
				result = "Unknown";
			}
			return result;
		}

		static DirectionTypeTable()
		{
			var dictionary = new Dictionary<uint, string>();
			dictionary.Add(0, "Uplink");
			dictionary.Add(1, "Downlink");
			DirectionTypeTable.table = dictionary;
		}
	}
}
