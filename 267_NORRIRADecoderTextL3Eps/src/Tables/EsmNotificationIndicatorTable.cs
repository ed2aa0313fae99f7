using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EsmNotificationIndicatorTable
	{
		static Dictionary<UInt32, string> table;

		public static string Lookup(UInt32 key)
		{
			var value = string.Empty;

			if (table.TryGetValue(key, out value))
			{
				return value;
			}

			value = "Reserved";
			return value;
		}

		static EsmNotificationIndicatorTable()
		{
			var dictionary = new Dictionary<UInt32, string>();
			dictionary.Add(1, "user notification upon each PDN connection establishment");
			
			table = dictionary;
		}
	}
}
