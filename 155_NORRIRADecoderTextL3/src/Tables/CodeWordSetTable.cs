using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
 



namespace NORRIRA.Decoder.Text.L3.Tables {
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class CodeWordSetTable {
	
		public static String Lookup(CodeWordSet key) {
		
			String ret = String.Empty;
			if(!table.TryGetValue(key, out ret)){
				if(Enum.IsDefined(typeof(CodeWordSet), key)){
 					ret = Enum.GetName(typeof(CodeWordSet), key);					
				} else {				
					ret = "Undefined value";
				}
			}
			return ret;		
		
		} 

		private static Dictionary<CodeWordSet, String> table = new Dictionary<CodeWordSet, String> {
				{ CodeWordSet.longCWS, "longCWS"},
				{ CodeWordSet.mediumCWS, "mediumCWS"},
				{ CodeWordSet.shortCWS, "shortCWS"},
				{ CodeWordSet.ssdtOff, "ssdtOff"},
		
		};
		
	 
	} 
}
