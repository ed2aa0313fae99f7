using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables{	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class ssTpcSymbolsTable
	{
		private static Dictionary<ssTpcSymbols, string> table = new Dictionary<ssTpcSymbols, string>()
		{
			{ ssTpcSymbols.eSsTpc0, string.Empty },
			{ ssTpcSymbols.eSsTpc1, string.Empty },
			{ ssTpcSymbols.eSsTpc2, string.Empty }
		};
		
		public static string Lookup(ssTpcSymbols key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(ssTpcSymbols), key))
				{
					value = Enum.GetName(typeof(ssTpcSymbols), key);
				}
				else
				{
					value = "<invalid enum value>";
				}
			}

			return value;
		}
	}
}
