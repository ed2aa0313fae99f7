using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
 



namespace NORRIRA.Decoder.Text.L3.Tables {
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class PI_CountPerFrameTable {
	
		public static String Lookup(PI_CountPerFrame key) {
		
			String ret = String.Empty;
			if(!table.TryGetValue(key, out ret)){
				if(Enum.IsDefined(typeof(PI_CountPerFrame), key)){
 					ret = Enum.GetName(typeof(PI_CountPerFrame), key);					
				} else {				
					ret = "Undefined value";
				}
			}
			return ret;		
		
		} 

		private static Dictionary<PI_CountPerFrame, String> table = new Dictionary<PI_CountPerFrame, String> {
				{ PI_CountPerFrame.e18, "e18"},
				{ PI_CountPerFrame.e36, "e36"},
				{ PI_CountPerFrame.e72, "e72"},
				{ PI_CountPerFrame.e144, "e144"},
		
		};
		
	 
	} 
}
