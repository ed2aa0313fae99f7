using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
 



namespace NORRIRA.Decoder.Text.L3.Tables {
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class MaxNumberOfReportingCellsType3Table {
	
		public static String Lookup(MaxNumberOfReportingCellsType3 key) {
		
			String ret = String.Empty;
			if(!table.TryGetValue(key, out ret)){
				if(Enum.IsDefined(typeof(MaxNumberOfReportingCellsType3), key)){
 					ret = Enum.GetName(typeof(MaxNumberOfReportingCellsType3), key);					
				} else {				
					ret = "Undefined value";
				}
			}
			return ret;		
		
		} 

		private static Dictionary<MaxNumberOfReportingCellsType3, String> table = new Dictionary<MaxNumberOfReportingCellsType3, String> {
				{ MaxNumberOfReportingCellsType3.viactCellsPlus1, "viactCellsPlus1"},
				{ MaxNumberOfReportingCellsType3.viactCellsPlus2, "viactCellsPlus2"},
				{ MaxNumberOfReportingCellsType3.viactCellsPlus3, "viactCellsPlus3"},
				{ MaxNumberOfReportingCellsType3.viactCellsPlus4, "viactCellsPlus4"},
				{ MaxNumberOfReportingCellsType3.viactCellsPlus5, "viactCellsPlus5"},
				{ MaxNumberOfReportingCellsType3.viactCellsPlus6, "viactCellsPlus6"},
		
		};
		
	 
	} 
}
