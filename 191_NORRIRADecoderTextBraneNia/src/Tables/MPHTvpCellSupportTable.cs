using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MPHTvpCellSupportTable
	{
		private static readonly Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			var result = String.Empty;
			if (!MPHTvpCellSupportTable.table.TryGetValue(key, out result))
			{
				result = "Unknown";
			}
			return result;
		}

		static MPHTvpCellSupportTable()
		{
			var dictionary = new Dictionary<uint, string>();
			dictionary.Add(0, "No cell");
			dictionary.Add(1, "Cell supports high multislot classes");
			dictionary.Add(2, "Cell supports extended downlink TBF");
			dictionary.Add(3, "Cell supports extended downlink TBF and high multislot classes");
			MPHTvpCellSupportTable.table = dictionary;
		}
	}
}
