using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpChannelCodingTypeTable
	{
		private static readonly Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			var result = String.Empty;
			if (!TvpChannelCodingTypeTable.table.TryGetValue(key, out result))
			{
				result = "Unknown";
			}
			return result;
		}

		static TvpChannelCodingTypeTable()
		{
			var dictionary = new Dictionary<uint, string>();
			dictionary.Add(0, "None");
			dictionary.Add(1, "CS-1 (GPRS)");
			dictionary.Add(2, "CS-2 (GPRS)");
			dictionary.Add(3, "CS-3 (GPRS)");
			dictionary.Add(4, "CS-4 (GPRS)");
			dictionary.Add(5, "MCS-1 (EGPRS)");
			dictionary.Add(6, "MCS-2 (EGPRS)");
			dictionary.Add(7, "MCS-3 (EGPRS)");
			dictionary.Add(8, "MCS-4 (EGPRS)");
			dictionary.Add(9, "MCS-5 (EGPRS-2a)");
			dictionary.Add(10, "MCS-6 (EGPRS-2a)");
			dictionary.Add(11, "MCS-7 (EGPRS-2b)");
			dictionary.Add(12, "MCS-8 (EGPRS-2b)");
			TvpChannelCodingTypeTable.table = dictionary;
		}
	}
}
