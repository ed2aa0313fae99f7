using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
	///<![CDATA[ Defines DL receive window size on the UE side.]]><br></br>
	/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class DL_Reception_Window_Size_r6Table
{
	public static string Lookup(DL_Reception_Window_Size_r6 key)
	{
		string strValue = string.Empty;
		
		if(!table.TryGetValue(key, out strValue))
		{
		   if(Enum.IsDefined(typeof(DL_Reception_Window_Size_r6), key))
		   {
			  strValue = Enum.GetName(typeof(DL_Reception_Window_Size_r6), key);
		   }
		   else
		   {
			  strValue = "Undefined value";
		   }
		}
		return strValue;
	
	}
	
	private static Dictionary<DL_Reception_Window_Size_r6, string> table = new Dictionary<DL_Reception_Window_Size_r6, string>		{
	 { DL_Reception_Window_Size_r6.Size32, "size32" }, 
	 { DL_Reception_Window_Size_r6.Size48, "size48" }, 
	 { DL_Reception_Window_Size_r6.Size64, "size64" }, 
	 { DL_Reception_Window_Size_r6.Size80, "size80" }, 
	 { DL_Reception_Window_Size_r6.Size96, "size96" }, 
	 { DL_Reception_Window_Size_r6.Size112, "size112" }
	};
}
}
