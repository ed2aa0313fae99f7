using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ESMInformationTransferFlagTableTable
	{
		static Dictionary<UInt32, string> table;

		public static string Lookup(UInt32 key)
		{
			string value = string.Empty;

			if (!table.TryGetValue(key, out value))
			{
				value = "Spare";
			}

			return value;
		}

		static ESMInformationTransferFlagTableTable()
		{
			var dictionary = new Dictionary<UInt32, string>();
			dictionary.Add(0, "Reserved");
			dictionary.Add(1, "ESM information not required");
			
			table = dictionary;
		}
	}
}
