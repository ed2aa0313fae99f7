using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables{	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class SsDecisionTable
	{
		private static Dictionary<SsDecision, string> table = new Dictionary<SsDecision, string>()
		{
			{ SsDecision.eSsManagedCellUpBelowNoDropThres, string.Empty },
			{ SsDecision.eSsUnmanagedCellNotUpAboveAddThres, string.Empty },
			{ SsDecision.eSsManagedCellNotUp0, string.Empty }
		};
		
		public static string Lookup(SsDecision key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(SsDecision), key))
				{
					value = Enum.GetName(typeof(SsDecision), key);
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
