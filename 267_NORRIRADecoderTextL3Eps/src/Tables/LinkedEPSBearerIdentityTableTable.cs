using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LinkedEPSBearerIdentityTableTable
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

		static LinkedEPSBearerIdentityTableTable()
		{
			var dictionary = new Dictionary<UInt32, string>();
			dictionary.Add(5, "Identity =5 (decimal)");
			dictionary.Add(6, "Identity =6 (decimal)");
			dictionary.Add(7, "Identity =7 (decimal)");
			dictionary.Add(8, "Identity =8 (decimal)");
			dictionary.Add(9, "Identity =9 (decimal)");
			dictionary.Add(10, "Identity =10 (decimal)");
			dictionary.Add(11, "Identity =11 (decimal)");
			dictionary.Add(12, "Identity =12 (decimal)");
			dictionary.Add(13, "Identity =13 (decimal)");
			dictionary.Add(14, "Identity =14 (decimal)");
			dictionary.Add(15, "Identity =15 (decimal)");
			
			table = dictionary;
		}
	}
}
