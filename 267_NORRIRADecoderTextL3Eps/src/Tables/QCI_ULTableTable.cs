using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QCI_ULTableTable
	{
		static Dictionary<UInt32, string> table;

		public static string Lookup(UInt32 key)
		{
			string value = string.Empty;

			if (!table.TryGetValue(key, out value))
			{
				value = "Reserved";
			}

			return value;
		}

		static QCI_ULTableTable()
		{
			var dictionary = new Dictionary<UInt32, string>();
			dictionary.Add(0, "Reserved");
			dictionary.Add(1, "QCI=1");
			dictionary.Add(2, "QCI=2");
			dictionary.Add(3, "QCI=3");
			dictionary.Add(4, "QCI=4");
			dictionary.Add(5, "QCI=5");
			dictionary.Add(6, "QCI=6");
			dictionary.Add(7, "QCI=7");
			dictionary.Add(8, "QCI=8");
			dictionary.Add(9, "QCI=9");
			
			table = dictionary;
		}
	}
}
