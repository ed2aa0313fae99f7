using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
 



namespace NORRIRA.Decoder.Text.L3.Tables {
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class UDREGrowthRateTable {
	
		public static String Lookup(UDREGrowthRate key) {
		
			String ret = String.Empty;
			if(!table.TryGetValue(key, out ret)){
				if(Enum.IsDefined(typeof(UDREGrowthRate), key)){
 					ret = Enum.GetName(typeof(UDREGrowthRate), key);					
				} else {				
					ret = "Undefined value";
				}
			}
			return ret;		
		
		} 

		private static Dictionary<UDREGrowthRate, String> table = new Dictionary<UDREGrowthRate, String> {
				{ UDREGrowthRate.growth_1_5, "growth-1-5"},
				{ UDREGrowthRate.growth_2, "growth-2"},
				{ UDREGrowthRate.growth_4, "growth-4"},
				{ UDREGrowthRate.growth_6, "growth-6"},
				{ UDREGrowthRate.growth_8, "growth-8"},
				{ UDREGrowthRate.growth_10, "growth-10"},
				{ UDREGrowthRate.growth_12, "growth-12"},
				{ UDREGrowthRate.growth_16, "growth-16"},
		
		};
		
	 
	} 
}
