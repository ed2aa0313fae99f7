using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
 



namespace NORRIRA.Decoder.Text.L3.Tables {
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class MBMS_SCCPCHPwrOffsetDiffTable {
	
		public static String Lookup(MBMS_SCCPCHPwrOffsetDiff key) {
		
			String ret = String.Empty;
			if(!table.TryGetValue(key, out ret)){
				if(Enum.IsDefined(typeof(MBMS_SCCPCHPwrOffsetDiff), key)){
 					ret = Enum.GetName(typeof(MBMS_SCCPCHPwrOffsetDiff), key);					
				} else {				
					ret = "Undefined value";
				}
			}
			return ret;		
		
		} 

		private static Dictionary<MBMS_SCCPCHPwrOffsetDiff, String> table = new Dictionary<MBMS_SCCPCHPwrOffsetDiff, String> {
				{ MBMS_SCCPCHPwrOffsetDiff.mcpo_minus6, "mcpo-minus6"},
				{ MBMS_SCCPCHPwrOffsetDiff.mcpo_minus3, "mcpo-minus3"},
				{ MBMS_SCCPCHPwrOffsetDiff.mcpo_plus3, "mcpo-plus3"},
				{ MBMS_SCCPCHPwrOffsetDiff.mcpo_plus6, "mcpo-plus6"},
		
		};
		
	 
	} 
}
