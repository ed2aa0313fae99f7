using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables{	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class TypeOfCellTable
	{
		private static Dictionary<TypeOfCell, string> table = new Dictionary<TypeOfCell, string>()
		{
			{ TypeOfCell.eOpenCell, string.Empty },
			{ TypeOfCell.eCsgCell, string.Empty },
			{ TypeOfCell.eHybridCell, string.Empty }
		};
		
		public static string Lookup(TypeOfCell key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(TypeOfCell), key))
				{
					value = Enum.GetName(typeof(TypeOfCell), key);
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
