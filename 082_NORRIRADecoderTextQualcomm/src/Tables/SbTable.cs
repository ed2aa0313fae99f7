using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables{	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class SbTable
	{
		private static Dictionary<Sb, string> table = new Dictionary<Sb, string>()
		{
			{ Sb.eOff, string.Empty },
			{ Sb.eSB1SB2, string.Empty }
		};
		
		public static string Lookup(Sb key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(Sb), key))
				{
					value = Enum.GetName(typeof(Sb), key);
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
