using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpBlockQualityPdchBvIndTypeTable
	{
		private static readonly Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			var result = String.Empty;
			if (!TvpBlockQualityPdchBvIndTypeTable.table.TryGetValue(key, out result))
			{
				result = "Unknown";
			}
			return result;
		}

		static TvpBlockQualityPdchBvIndTypeTable()
		{
			var dictionary = new Dictionary<uint, string>();
			dictionary.Add(0, "None of the RRBs have RXQUAL values");
			dictionary.Add(1, "All RRBs have valid RXQUAL values");
			dictionary.Add(2, "Not all RRBs have valid RXQUAL values");
			dictionary.Add(3, "TEMSP is decoding");
			TvpBlockQualityPdchBvIndTypeTable.table = dictionary;
		}
	}
}
