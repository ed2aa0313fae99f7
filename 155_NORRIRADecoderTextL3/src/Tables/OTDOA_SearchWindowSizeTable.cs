using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
	///<![CDATA[ The OTDOA search window size in chips. Value c20 corresponds to 20 chips, c40 corresponds to 40 chips, and so on.]]><br></br>
	/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class OTDOA_SearchWindowSizeTable
{
	public static string Lookup(OTDOA_SearchWindowSize key)
	{
		string strValue = string.Empty;
		
		if(!table.TryGetValue(key, out strValue))
		{
		   if(Enum.IsDefined(typeof(OTDOA_SearchWindowSize), key))
		   {
			  strValue = Enum.GetName(typeof(OTDOA_SearchWindowSize), key);
		   }
		   else
		   {
			  strValue = "Undefined value";
		   }
		}
		return strValue;
	
	}
	
	private static Dictionary<OTDOA_SearchWindowSize, string> table = new Dictionary<OTDOA_SearchWindowSize, string>		{
	 { OTDOA_SearchWindowSize.c20, "c20" }, 
	 { OTDOA_SearchWindowSize.c40, "c40" }, 
	 { OTDOA_SearchWindowSize.c80, "c80" }, 
	 { OTDOA_SearchWindowSize.c160, "c160" }, 
	 { OTDOA_SearchWindowSize.c320, "c320" }, 
	 { OTDOA_SearchWindowSize.c640, "c640" }, 
	 { OTDOA_SearchWindowSize.c1280, "c1280" }, 
	 { OTDOA_SearchWindowSize.moreThan1280, "moreThan1280" }
	};
}
}
