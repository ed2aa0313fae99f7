using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Caltavel;

namespace NORRIRA.Decoder.Text.Caltavel.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EnabledBitTable
	{
		private static Dictionary<EnabledBit, string> table;

		public static string Lookup(EnabledBit key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(EnabledBit), key))
				{
					value = Enum.GetName(typeof(EnabledBit), key);
				}
				else
				{
					value = "UNKNOWN";
				}
			}

			return value;
		}

		static EnabledBitTable()
		{
			var tb1 = new Dictionary<EnabledBit, string>();
			tb1.Add(EnabledBit.OLPM_BIT, "OOL/PM");
			tb1.Add(EnabledBit.ENCRYPT_BIT, "ENC");
			table = tb1;
		}
	}
}
