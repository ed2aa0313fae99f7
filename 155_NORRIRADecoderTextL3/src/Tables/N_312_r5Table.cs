using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
 



namespace NORRIRA.Decoder.Text.L3.Tables {
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class N_312_r5Table {
	
		public static String Lookup(N_312_r5 key) {
		
			String ret = String.Empty;
			if(!table.TryGetValue(key, out ret)){
				if(Enum.IsDefined(typeof(N_312_r5), key)){
 					ret = Enum.GetName(typeof(N_312_r5), key);					
				} else {				
					ret = "Undefined value";
				}
			}
			return ret;		
		
		} 

		private static Dictionary<N_312_r5, String> table = new Dictionary<N_312_r5, String> {
				{ N_312_r5.s1, "s1"},
				{ N_312_r5.s2, "s2"},
				{ N_312_r5.s4, "s4"},
				{ N_312_r5.s10, "s10"},
				{ N_312_r5.s20, "s20"},
				{ N_312_r5.s50, "s50"},
				{ N_312_r5.s100, "s100"},
				{ N_312_r5.s200, "s200"},
				{ N_312_r5.s400, "s400"},
				{ N_312_r5.s600, "s600"},
				{ N_312_r5.s800, "s800"},
				{ N_312_r5.s1000, "s1000"},
		
		};
		
	 
	} 
}
