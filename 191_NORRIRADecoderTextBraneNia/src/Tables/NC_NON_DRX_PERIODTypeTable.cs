using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NC_NON_DRX_PERIODTypeTable
	{
		private static readonly Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			var result = String.Empty;
			if (!NC_NON_DRX_PERIODTypeTable.table.TryGetValue(key, out result))
			{
				result = "Unknown";
			}
			return result;
		}

		static NC_NON_DRX_PERIODTypeTable()
		{
			var dictionary = new Dictionary<uint, string>();
			dictionary.Add(0, "NC contr off");
			dictionary.Add(1, "0.48 s");
			dictionary.Add(2, "0.96 s");
			dictionary.Add(3, "1.92 s");
			dictionary.Add(4, "3.84 s");
			dictionary.Add(5, "7.68 s");
			dictionary.Add(6, "15.36 s");
			dictionary.Add(7, "30.72 s");
			dictionary.Add(8, "61.44 s");
			NC_NON_DRX_PERIODTypeTable.table = dictionary;
		}
	}
}
