using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables{	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class High2InclTable
	{
		private static Dictionary<High2Incl, string> table = new Dictionary<High2Incl, string>()
		{
			{ High2Incl.eHigh2Not, string.Empty }
		};
		
		public static string Lookup(High2Incl key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(High2Incl), key))
				{
					value = Enum.GetName(typeof(High2Incl), key);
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
