using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables{	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class FpachStatusTable
	{
		private static Dictionary<FpachStatus, string> table = new Dictionary<FpachStatus, string>()
		{
			{ FpachStatus.eON, string.Empty },
			{ FpachStatus.eTMO, string.Empty },
			{ FpachStatus.eTN, string.Empty }
		};
		
		public static string Lookup(FpachStatus key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(FpachStatus), key))
				{
					value = Enum.GetName(typeof(FpachStatus), key);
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
