using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
	///<![CDATA[ Time that a UE has to search for S cells before it starts evaluating the criteria during a Serving HS-DSCH cell change.]]><br></br>
	/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class T_323Table
{
	public static string Lookup(T_323 key)
	{
		string strValue = string.Empty;
		
		if(!table.TryGetValue(key, out strValue))
		{
		   if(Enum.IsDefined(typeof(T_323), key))
		   {
			  strValue = Enum.GetName(typeof(T_323), key);
		   }
		   else
		   {
			  strValue = "Undefined value";
		   }
		}
		return strValue;
	
	}
	
	private static Dictionary<T_323, string> table = new Dictionary<T_323, string>		{
	 { T_323.s0, "s0" }, 
	 { T_323.s5, "s5" }, 
	 { T_323.s10, "s10" }, 
	 { T_323.s20, "s20" }, 
	 { T_323.s30, "s30" }, 
	 { T_323.s60, "s60" }, 
	 { T_323.s90, "s90" }, 
	 { T_323.s120, "s120" }
	};
}
}
