using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables{	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class MidambleAllocModeTable
	{
		private static Dictionary<MidambleAllocMode, string> table = new Dictionary<MidambleAllocMode, string>()
		{
			{ MidambleAllocMode.eMidDefined, string.Empty }
		};
		
		public static string Lookup(MidambleAllocMode key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(MidambleAllocMode), key))
				{
					value = Enum.GetName(typeof(MidambleAllocMode), key);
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
