using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables{	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class modulationtypeTable
	{
		private static Dictionary<modulationtype, string> table = new Dictionary<modulationtype, string>()
		{
			{ modulationtype.eQpsk, string.Empty },
			{ modulationtype.e16Qam, string.Empty }
		};
		
		public static string Lookup(modulationtype key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(modulationtype), key))
				{
					value = Enum.GetName(typeof(modulationtype), key);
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
