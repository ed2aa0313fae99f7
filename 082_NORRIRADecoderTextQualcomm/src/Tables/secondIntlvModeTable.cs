using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables{	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class secondIntlvModeTable
	{
		private static Dictionary<secondIntlvMode, string> table = new Dictionary<secondIntlvMode, string>()
		{
			{ secondIntlvMode.eTF16, "TF16" },
			{ secondIntlvMode.eTF32, string.Empty }
		};
		
		public static string Lookup(secondIntlvMode key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(secondIntlvMode), key))
				{
					value = Enum.GetName(typeof(secondIntlvMode), key);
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
