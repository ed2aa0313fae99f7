using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class HS_DSCH_Second_Rx_BurstFachTable
{
	public static string Lookup(HS_DSCH_Second_Rx_BurstFach key)
	{
		string strValue = string.Empty;
		
		if(!table.TryGetValue(key, out strValue))
		{
		   if(Enum.IsDefined(typeof(HS_DSCH_Second_Rx_BurstFach), key))
		   {
			  strValue = Enum.GetName(typeof(HS_DSCH_Second_Rx_BurstFach), key);
		   }
		   else
		   {
			  strValue = "Undefined value";
		   }
		}
		return strValue;
	
	}
	
	private static Dictionary<HS_DSCH_Second_Rx_BurstFach, string> table = new Dictionary<HS_DSCH_Second_Rx_BurstFach, string>		{
	 { HS_DSCH_Second_Rx_BurstFach.F1, "f1" }, 
	 { HS_DSCH_Second_Rx_BurstFach.F2, "f2" }
	};
}
}
