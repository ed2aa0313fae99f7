using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class MIMO_OperationTable
{
	public static string Lookup(MIMO_Operation key)
	{
		string strValue = string.Empty;
		
		if(!table.TryGetValue(key, out strValue))
		{
		   if(Enum.IsDefined(typeof(MIMO_Operation), key))
		   {
			  strValue = Enum.GetName(typeof(MIMO_Operation), key);
		   }
		   else
		   {
			  strValue = "Undefined value";
		   }
		}
		return strValue;
	
	}
	
	private static Dictionary<MIMO_Operation, string> table = new Dictionary<MIMO_Operation, string>		{
	 { MIMO_Operation.Start, "start" }, 
	 { MIMO_Operation.Continue, "continue" }
	};
}
}
