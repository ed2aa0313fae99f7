using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
	///<![CDATA[ Time that a UE has to search for S cells before it declares serving HS-DSCH cell change failure.]]><br></br>
	/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class T_322Table
{
	public static string Lookup(T_322 key)
	{
		string strValue = string.Empty;
		
		if(!table.TryGetValue(key, out strValue))
		{
		   if(Enum.IsDefined(typeof(T_322), key))
		   {
			  strValue = Enum.GetName(typeof(T_322), key);
		   }
		   else
		   {
			  strValue = "Undefined value";
		   }
		}
		return strValue;
	
	}
	
	private static Dictionary<T_322, string> table = new Dictionary<T_322, string>		{
	 { T_322.m5, "m5" }, 
	 { T_322.m10, "m10" }, 
	 { T_322.m20, "m20" }, 
	 { T_322.m30, "m30" }, 
	 { T_322.m60, "m60" }, 
	 { T_322.m120, "m120" }, 
	 { T_322.m180, "m180" }, 
	 { T_322.spare1, "spare1" }
	};
}
}
