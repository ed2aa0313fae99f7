using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CBCHChannelTimeslotTypeTable
	{
		private static readonly Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			var result = String.Empty;
			if (!CBCHChannelTimeslotTypeTable.table.TryGetValue(key, out result))
			{
				result = "Unknown";
			}
			return result;
		}

		static CBCHChannelTimeslotTypeTable()
		{
			var dictionary = new Dictionary<uint, string>();
			dictionary.Add(0, "FCCH+SCH (timeslot 0)");
			dictionary.Add(1, "BCCH (and CCCH with normal paging)");
			dictionary.Add(2, "CCCH (with extended paging)");
			dictionary.Add(3, "CCCH (with packet mode extended paging)");
			dictionary.Add(4, "CCCH (reorganized)");
			dictionary.Add(5, "PBCCH");
			dictionary.Add(6, "CCCH (PBCCH not present)");
			dictionary.Add(7, "PT + PCCCH (both)");
			dictionary.Add(8, "PCCCH");
			CBCHChannelTimeslotTypeTable.table = dictionary;
		}
	}
}
