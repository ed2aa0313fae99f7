using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
 



namespace NORRIRA.Decoder.Text.L3.Tables {
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class MBMS_PL_ServiceRestrictInfo_r6Table {
	
		public static String Lookup(MBMS_PL_ServiceRestrictInfo_r6 key) {
		
			String ret = String.Empty;
			if(!table.TryGetValue(key, out ret)){
				if(Enum.IsDefined(typeof(MBMS_PL_ServiceRestrictInfo_r6), key)){
 					ret = Enum.GetName(typeof(MBMS_PL_ServiceRestrictInfo_r6), key);					
				} else {				
					ret = "Undefined value";
				}
			}
			return ret;		
		
		} 

		private static Dictionary<MBMS_PL_ServiceRestrictInfo_r6, String> table = new Dictionary<MBMS_PL_ServiceRestrictInfo_r6, String> {
				{ MBMS_PL_ServiceRestrictInfo_r6.True, "true"},
		
		};
		
	 
	} 
}
