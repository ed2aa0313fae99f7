using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
	///<![CDATA[ Enumerated dedicated and shared DL TrCH types supported by the device.]]><br></br>
	/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class DL_TrCH_TypeTable
{
	public static string Lookup(DL_TrCH_Type key)
	{
		string strValue = string.Empty;
		
		if(!table.TryGetValue(key, out strValue))
		{
		   if(Enum.IsDefined(typeof(DL_TrCH_Type), key))
		   {
			  strValue = Enum.GetName(typeof(DL_TrCH_Type), key);
		   }
		   else
		   {
			  strValue = "Undefined value";
		   }
		}
		return strValue;
	
	}
	
	private static Dictionary<DL_TrCH_Type, string> table = new Dictionary<DL_TrCH_Type, string>		{
	 { DL_TrCH_Type.Dch, "dch" }, 
	 { DL_TrCH_Type.Dsch, "dsch" }
	};
}
}
