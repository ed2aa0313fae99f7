using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PDNTypeValueTableTable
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

		static PDNTypeValueTableTable()
		{
			var dictionary = new Dictionary<UInt32, string>();
			dictionary.Add(1, "IPv4");
			dictionary.Add(2, "IPv6");
			dictionary.Add(3, "IPv4v6");
			
			table = dictionary;
		}
	}
}
