using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables{	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class TDSRrcStateEnumTable
	{
		private static Dictionary<TDSRrcStateEnum, string> table = new Dictionary<TDSRrcStateEnum, string>()
		{
			{ TDSRrcStateEnum.eCellDch, string.Empty },
			{ TDSRrcStateEnum.eCellFach, string.Empty },
			{ TDSRrcStateEnum.eCellPch, string.Empty },
			{ TDSRrcStateEnum.eUraPch, string.Empty },
			{ TDSRrcStateEnum.eIdle, string.Empty },
			{ TDSRrcStateEnum.eEutran, string.Empty }
		};
		
		public static string Lookup(TDSRrcStateEnum key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(TDSRrcStateEnum), key))
				{
					value = Enum.GetName(typeof(TDSRrcStateEnum), key);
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
