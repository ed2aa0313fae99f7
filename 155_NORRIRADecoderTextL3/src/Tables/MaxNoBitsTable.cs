using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
	///<![CDATA[ The size of the memory that a UE can utilize to store timing information measured by OTDOA-ReportingAssistanceData. Value of bN corresponds to N bits, and so on.]]><br></br>
	/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class MaxNoBitsTable
{
	public static string Lookup(MaxNoBits key)
	{
		string strValue = string.Empty;
		
		if(!table.TryGetValue(key, out strValue))
		{
		   if(Enum.IsDefined(typeof(MaxNoBits), key))
		   {
			  strValue = Enum.GetName(typeof(MaxNoBits), key);
		   }
		   else
		   {
			  strValue = "Undefined value";
		   }
		}
		return strValue;
	
	}
	
	private static Dictionary<MaxNoBits, string> table = new Dictionary<MaxNoBits, string>		{
	 { MaxNoBits.B640, "b640" }, 
	 { MaxNoBits.B1280, "b1280" }, 
	 { MaxNoBits.B2560, "b2560" }, 
	 { MaxNoBits.B3840, "b3840" }, 
	 { MaxNoBits.B5120, "b5120" }, 
	 { MaxNoBits.B6400, "b6400" }, 
	 { MaxNoBits.B7680, "b7680" }, 
	 { MaxNoBits.B8960, "b8960" }, 
	 { MaxNoBits.B10240, "b10240" }, 
	 { MaxNoBits.B20480, "b20480" }, 
	 { MaxNoBits.B40960, "b40960" }, 
	 { MaxNoBits.B81920, "b81920" }, 
	 { MaxNoBits.B163840, "b163840" }
	};
}
}
