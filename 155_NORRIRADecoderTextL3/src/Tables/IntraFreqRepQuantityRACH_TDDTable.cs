using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
	///<![CDATA[ Specifies whether or not to apply measurement reporting in RACH measurement reports. The IE value Timeslot ISCP is only valid for 1.28 Mcps TDD options.]]><br></br>
	/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IntraFreqRepQuantityRACH_TDDTable
{
	public static string Lookup(IntraFreqRepQuantityRACH_TDD key)
	{
		string strValue = string.Empty;
		
		if(!table.TryGetValue(key, out strValue))
		{
		   if(Enum.IsDefined(typeof(IntraFreqRepQuantityRACH_TDD), key))
		   {
			  strValue = Enum.GetName(typeof(IntraFreqRepQuantityRACH_TDD), key);
		   }
		   else
		   {
			  strValue = "Undefined value";
		   }
		}
		return strValue;
	
	}
	
	private static Dictionary<IntraFreqRepQuantityRACH_TDD, string> table = new Dictionary<IntraFreqRepQuantityRACH_TDD, string>		{
	 { IntraFreqRepQuantityRACH_TDD.TimeslotISCP, "timeslotISCP" }, 
	 { IntraFreqRepQuantityRACH_TDD.PrimaryCCPCH_RSCP, "primaryCCPCH-RSCP" }, 
	 { IntraFreqRepQuantityRACH_TDD.NoReport, "noReport" }
	};
}
}
