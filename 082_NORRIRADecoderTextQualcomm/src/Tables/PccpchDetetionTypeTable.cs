using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables{	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class PccpchDetetionTypeTable
	{
		private static Dictionary<PccpchDetetionType, string> table = new Dictionary<PccpchDetetionType, string>()
		{
			{ PccpchDetetionType._INIT__, string.Empty }
		};
		
		public static string Lookup(PccpchDetetionType key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(PccpchDetetionType), key))
				{
					value = Enum.GetName(typeof(PccpchDetetionType), key);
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
