using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class UDRETable
{
	public static string Lookup(UDRE key)
	{
		string strValue = string.Empty;
		
		if(!table.TryGetValue(key, out strValue))
		{
		   if(Enum.IsDefined(typeof(UDRE), key))
		   {
			  strValue = Enum.GetName(typeof(UDRE), key);
		   }
		   else
		   {
			  strValue = "Undefined value";
		   }
		}
		return strValue;
	
	}
	
	private static Dictionary<UDRE, string> table = new Dictionary<UDRE, string>		{
	 { UDRE.LessThan1, "lessThan1" }, 
	 { UDRE.Between1andMinus4, "between1-and-4" }, 
	 { UDRE.Between4andMinus8, "between4-and-8" }, 
	 { UDRE.Over8, "over8" }
	};
}
}
