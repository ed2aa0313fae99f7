using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables{	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class HsdpaPhyChanTypeTable
	{
		private static Dictionary<HsdpaPhyChanType, string> table = new Dictionary<HsdpaPhyChanType, string>()
		{
			{ HsdpaPhyChanType.eLCR_unallocHspdsch, "LCR unallocHspdsch" },
			{ HsdpaPhyChanType.eHSDSCH, "HSDSCH" }
		};
		
		public static string Lookup(HsdpaPhyChanType key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(HsdpaPhyChanType), key))
				{
					value = Enum.GetName(typeof(HsdpaPhyChanType), key);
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
