using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
	///<![CDATA[ UE-DTX-Cycle1 for CPC activation.]]><br></br>
	/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class UE_DTX_Cycle1_10msTable
{
	public static string Lookup(UE_DTX_Cycle1_10ms key)
	{
		string strValue = string.Empty;
		
		if(!table.TryGetValue(key, out strValue))
		{
		   if(Enum.IsDefined(typeof(UE_DTX_Cycle1_10ms), key))
		   {
			  strValue = Enum.GetName(typeof(UE_DTX_Cycle1_10ms), key);
		   }
		   else
		   {
			  strValue = "Undefined value";
		   }
		}
		return strValue;
	
	}
	
	private static Dictionary<UE_DTX_Cycle1_10ms, string> table = new Dictionary<UE_DTX_Cycle1_10ms, string>		{
	 { UE_DTX_Cycle1_10ms.SubframesMinus1, "sub-frames-1" }, 
	 { UE_DTX_Cycle1_10ms.SubframesMinus5, "sub-frames-5" }, 
	 { UE_DTX_Cycle1_10ms.SubframesMinus10, "sub-frames-10" }, 
	 { UE_DTX_Cycle1_10ms.SubframesMinus20, "sub-frames-20" }
	};
}
}
