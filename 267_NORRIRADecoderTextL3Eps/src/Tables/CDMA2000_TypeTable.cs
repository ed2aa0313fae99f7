using NORRIRA.Decoder.Messages.L3Eps;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CDMA2000_TypeTable
	{
		private static Dictionary<CDMA2000_Type, string> table;
		
		public static string Lookup(CDMA2000_Type key)
		{
			string returnValue = string.Empty;
			if(!table.TryGetValue(key, out returnValue))
			{
				if(Enum.IsDefined(typeof(CDMA2000_Type), key))
					returnValue = Enum.GetName(typeof(CDMA2000_Type), key);
				else
					returnValue = "?";
			}
			return returnValue;
		}
		
		
		static CDMA2000_TypeTable()
		{
			Dictionary<CDMA2000_Type, string> result = new Dictionary<CDMA2000_Type, string>();
			result.Add((CDMA2000_Type)0, "type1XRTT");
			result.Add((CDMA2000_Type)1, "typeHRPD");
			table = result;
		}
	}
}
