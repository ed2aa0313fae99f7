using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
 



namespace NORRIRA.Decoder.Text.L3.Tables {
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class MaxNumberOfReportingCellsType1Table {
	
		public static String Lookup(MaxNumberOfReportingCellsType1 key) {
		
			String ret = String.Empty;
			if(!table.TryGetValue(key, out ret)){
				if(Enum.IsDefined(typeof(MaxNumberOfReportingCellsType1), key)){
 					ret = Enum.GetName(typeof(MaxNumberOfReportingCellsType1), key);					
				} else {				
					ret = "Undefined value";
				}
			}
			return ret;		
		
		} 

		private static Dictionary<MaxNumberOfReportingCellsType1, String> table = new Dictionary<MaxNumberOfReportingCellsType1, String> {
				{ MaxNumberOfReportingCellsType1.e1, "e1"},
				{ MaxNumberOfReportingCellsType1.e2, "e2"},
				{ MaxNumberOfReportingCellsType1.e3, "e3"},
				{ MaxNumberOfReportingCellsType1.e4, "e4"},
				{ MaxNumberOfReportingCellsType1.e5, "e5"},
				{ MaxNumberOfReportingCellsType1.e6, "e6"},
		
		};
		
	 
	} 
}
