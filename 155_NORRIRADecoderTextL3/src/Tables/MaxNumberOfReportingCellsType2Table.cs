using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
 



namespace NORRIRA.Decoder.Text.L3.Tables {
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class MaxNumberOfReportingCellsType2Table {
	
		public static String Lookup(MaxNumberOfReportingCellsType2 key) {
		
			String ret = String.Empty;
			if(!table.TryGetValue(key, out ret)){
				if(Enum.IsDefined(typeof(MaxNumberOfReportingCellsType2), key)){
 					ret = Enum.GetName(typeof(MaxNumberOfReportingCellsType2), key);					
				} else {				
					ret = "Undefined value";
				}
			}
			return ret;		
		
		} 

		private static Dictionary<MaxNumberOfReportingCellsType2, String> table = new Dictionary<MaxNumberOfReportingCellsType2, String> {
				{ MaxNumberOfReportingCellsType2.e1, "e1"},
				{ MaxNumberOfReportingCellsType2.e2, "e2"},
				{ MaxNumberOfReportingCellsType2.e3, "e3"},
				{ MaxNumberOfReportingCellsType2.e4, "e4"},
				{ MaxNumberOfReportingCellsType2.e5, "e5"},
				{ MaxNumberOfReportingCellsType2.e6, "e6"},
				{ MaxNumberOfReportingCellsType2.e7, "e7"},
				{ MaxNumberOfReportingCellsType2.e8, "e8"},
				{ MaxNumberOfReportingCellsType2.e9, "e9"},
				{ MaxNumberOfReportingCellsType2.e10, "e10"},
				{ MaxNumberOfReportingCellsType2.e11, "e11"},
				{ MaxNumberOfReportingCellsType2.e12, "e12"},
		
		};
		
	 
	} 
}
