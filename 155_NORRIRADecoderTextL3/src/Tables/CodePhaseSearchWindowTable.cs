using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
 



namespace NORRIRA.Decoder.Text.L3.Tables {
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class CodePhaseSearchWindowTable {
	
		public static String Lookup(CodePhaseSearchWindow key) {
		
			String ret = String.Empty;
			if(!table.TryGetValue(key, out ret)){
				if(Enum.IsDefined(typeof(CodePhaseSearchWindow), key)){
 					ret = Enum.GetName(typeof(CodePhaseSearchWindow), key);					
				} else {				
					ret = "Undefined value";
				}
			}
			return ret;		
		
		} 

		private static Dictionary<CodePhaseSearchWindow, String> table = new Dictionary<CodePhaseSearchWindow, String> {
				{ CodePhaseSearchWindow.w1023, "w1023"},
				{ CodePhaseSearchWindow.w1, "w1"},
				{ CodePhaseSearchWindow.w2, "w2"},
				{ CodePhaseSearchWindow.w3, "w3"},
				{ CodePhaseSearchWindow.w4, "w4"},
				{ CodePhaseSearchWindow.w6, "w6"},
				{ CodePhaseSearchWindow.w8, "w8"},
				{ CodePhaseSearchWindow.w12, "w12"},
				{ CodePhaseSearchWindow.w16, "w16"},
				{ CodePhaseSearchWindow.w24, "w24"},
				{ CodePhaseSearchWindow.w32, "w32"},
				{ CodePhaseSearchWindow.w48, "w48"},
				{ CodePhaseSearchWindow.w64, "w64"},
				{ CodePhaseSearchWindow.w96, "w96"},
				{ CodePhaseSearchWindow.w128, "w128"},
				{ CodePhaseSearchWindow.w192, "w192"},
		
		};
		
	 
	} 
}
