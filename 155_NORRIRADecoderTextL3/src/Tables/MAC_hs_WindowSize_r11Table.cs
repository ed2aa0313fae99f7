using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
	///<![CDATA[ Maximum window size. Value mws4 corresponds to window size 4, value mws6 corresponds to window size 6, and so on. Value spare6 corresponds to 'infinity', and so on. ]]><br></br>
	/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class MAC_hs_WindowSize_r11Table
{
	public static string Lookup(MAC_hs_WindowSize_r11 key)
	{
		string strValue = string.Empty;
		
		if(!table.TryGetValue(key, out strValue))
		{
		   if(Enum.IsDefined(typeof(MAC_hs_WindowSize_r11), key))
		   {
			  strValue = Enum.GetName(typeof(MAC_hs_WindowSize_r11), key);
		   }
		   else
		   {
			  strValue = "Undefined value";
		   }
		}
		return strValue;
	
	}
	
	private static Dictionary<MAC_hs_WindowSize_r11, string> table = new Dictionary<MAC_hs_WindowSize_r11, string>		{
	 { MAC_hs_WindowSize_r11.Mws4, "mws4" }, 
	 { MAC_hs_WindowSize_r11.Mws6, "mws6" }, 
	 { MAC_hs_WindowSize_r11.Mws8, "mws8" }, 
	 { MAC_hs_WindowSize_r11.Mws12, "mws12" }, 
	 { MAC_hs_WindowSize_r11.Mws16, "mws16" }, 
	 { MAC_hs_WindowSize_r11.Mws24, "mws24" }, 
	 { MAC_hs_WindowSize_r11.Mws32, "mws32" }, 
	 { MAC_hs_WindowSize_r11.Mws64, "mws64" }, 
	 { MAC_hs_WindowSize_r11.Mws128, "mws128" }, 
	 { MAC_hs_WindowSize_r11.Mws256, "mws256" }, 
	 { MAC_hs_WindowSize_r11.Spare6, "spare6" }, 
	 { MAC_hs_WindowSize_r11.Spare5, "spare5" }, 
	 { MAC_hs_WindowSize_r11.Spare4, "spare4" }, 
	 { MAC_hs_WindowSize_r11.Spare3, "spare3" }, 
	 { MAC_hs_WindowSize_r11.Spare2, "spare2" }, 
	 { MAC_hs_WindowSize_r11.Spare1, "spare1" }
	};
}
}
