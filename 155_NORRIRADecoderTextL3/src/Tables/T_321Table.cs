using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
	///<![CDATA[ T_321 defines the maximum time after the initiation of the configured HS-DSCH serving cell change procedure, during which, the source RNC waits for the point-to-point RLC information from the target RNC, or it waits for an indication that the historic information collection at the target RNC has been completed The absence of this IE implies that the source RNC waits indefinitely for information to arrive from the target RNC.]]><br></br>
	/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class T_321Table
{
	public static string Lookup(T_321 key)
	{
		string strValue = string.Empty;
		
		if(!table.TryGetValue(key, out strValue))
		{
		   if(Enum.IsDefined(typeof(T_321), key))
		   {
			  strValue = Enum.GetName(typeof(T_321), key);
		   }
		   else
		   {
			  strValue = "Undefined value";
		   }
		}
		return strValue;
	
	}
	
	private static Dictionary<T_321, string> table = new Dictionary<T_321, string>		{
	 { T_321.ms100, "ms100" }, 
	 { T_321.ms200, "ms200" }, 
	 { T_321.ms400, "ms400" }, 
	 { T_321.ms800, "ms800" }
	};
}
}
