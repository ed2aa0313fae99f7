using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
 



namespace NORRIRA.Decoder.Text.L3.Tables {
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class Poll_SDUTable {
	
		public static String Lookup(Poll_SDU key) {
		
			String ret = String.Empty;
			if(!table.TryGetValue(key, out ret)){
				if(Enum.IsDefined(typeof(Poll_SDU), key)){
 					ret = Enum.GetName(typeof(Poll_SDU), key);					
				} else {				
					ret = "Undefined value";
				}
			}
			return ret;		
		
		} 

		private static Dictionary<Poll_SDU, String> table = new Dictionary<Poll_SDU, String> {
				{ Poll_SDU.sdu1, "sdu1"},
				{ Poll_SDU.sdu4, "sdu4"},
				{ Poll_SDU.sdu16, "sdu16"},
				{ Poll_SDU.sdu64, "sdu64"},
		
		};
		
	 
	} 
}
