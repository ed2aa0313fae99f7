/*
 * Translates rankingType codes into text using a dictionary that the static constructor fills once
 * with the keys 0 through 5. Lookup returns the fallback string for anything else, such as 6.
 */
using System;

using System.Collections.Generic;
using System.Text;

namespace NORRIRA.Decoder.Text.Mtr.Tables
{
	/// <summary>
	/// P58: RankingList.rankingType
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MtrRankingTypeTable
	{
		private static Dictionary<uint, string> table;
		
		/// <summary>Lookup values</summary>
		public static string Lookup(UInt32 key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value)) value = gnga8s.qfuvok("", 14235);
			return value;
		}
		static MtrRankingTypeTable()
		{
			// The static constructor finishes before Lookup first runs, so table is set when it is
			// read.
			table = new Dictionary<uint, string>();
			table.Add(0, gnga8s.qfuvok("", 52213));
			table.Add(1, gnga8s.qfuvok("", 7136));
			table.Add(2, gnga8s.qfuvok("", 64054));
			table.Add(3, gnga8s.qfuvok("", 40268));
			table.Add(4, gnga8s.qfuvok("", 43646));
			table.Add(5, gnga8s.qfuvok("", 33476));
			return;
		}
	}
}
