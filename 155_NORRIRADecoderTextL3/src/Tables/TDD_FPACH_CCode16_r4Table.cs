using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class TDD_FPACH_CCode16_r4Table
{
	public static string Lookup(TDD_FPACH_CCode16_r4 key)
	{
		string strValue = string.Empty;
		
		if(!table.TryGetValue(key, out strValue))
		{
		   if(Enum.IsDefined(typeof(TDD_FPACH_CCode16_r4), key))
		   {
			  strValue = Enum.GetName(typeof(TDD_FPACH_CCode16_r4), key);
		   }
		   else
		   {
			  strValue = "Undefined value";
		   }
		}
		return strValue;
	
	}
	
	private static Dictionary<TDD_FPACH_CCode16_r4, string> table = new Dictionary<TDD_FPACH_CCode16_r4, string>		{
	 { TDD_FPACH_CCode16_r4.cc16_1, "cc16-1" }, 
	 { TDD_FPACH_CCode16_r4.cc16_2, "cc16-2" }, 
	 { TDD_FPACH_CCode16_r4.cc16_3, "cc16-3" }, 
	 { TDD_FPACH_CCode16_r4.cc16_4, "cc16-4" }, 
	 { TDD_FPACH_CCode16_r4.cc16_5, "cc16-5" }, 
	 { TDD_FPACH_CCode16_r4.cc16_6, "cc16-6" }, 
	 { TDD_FPACH_CCode16_r4.cc16_7, "cc16-7" }, 
	 { TDD_FPACH_CCode16_r4.cc16_8, "cc16-8" }, 
	 { TDD_FPACH_CCode16_r4.cc16_9, "cc16-9" }, 
	 { TDD_FPACH_CCode16_r4.cc16_10, "cc16-10" }, 
	 { TDD_FPACH_CCode16_r4.cc16_11, "cc16-11" }, 
	 { TDD_FPACH_CCode16_r4.cc16_12, "cc16-12" }, 
	 { TDD_FPACH_CCode16_r4.cc16_13, "cc16-13" }, 
	 { TDD_FPACH_CCode16_r4.cc16_14, "cc16-14" }, 
	 { TDD_FPACH_CCode16_r4.cc16_15, "cc16-15" }, 
	 { TDD_FPACH_CCode16_r4.cc16_16, "cc16-16" }
	};
}
}
