using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
 



namespace NORRIRA.Decoder.Text.L3.Tables {
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class InterFreqRepQuantityRACH_TDDTable {
	
		public static String Lookup(InterFreqRepQuantityRACH_TDD key) {
		
			String ret = String.Empty;
			if(!table.TryGetValue(key, out ret)){
				if(Enum.IsDefined(typeof(InterFreqRepQuantityRACH_TDD), key)){
 					ret = Enum.GetName(typeof(InterFreqRepQuantityRACH_TDD), key);					
				} else {				
					ret = "Undefined value";
				}
			}
			return ret;		
		
		} 

		private static Dictionary<InterFreqRepQuantityRACH_TDD, String> table = new Dictionary<InterFreqRepQuantityRACH_TDD, String> {
				{ InterFreqRepQuantityRACH_TDD.dummy, "dummy"},
				{ InterFreqRepQuantityRACH_TDD.primaryCCPCH_RSCP, "primaryCCPCH-RSCP"},
		
		};
		
	 
	} 
}
