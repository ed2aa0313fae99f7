using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
 



namespace NORRIRA.Decoder.Text.L3.Tables {
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class ThresholdSFN_GPS_TOW_usTable {
	
		public static String Lookup(ThresholdSFN_GPS_TOW_us key) {
		
			String ret = String.Empty;
			if(!table.TryGetValue(key, out ret)){
				if(Enum.IsDefined(typeof(ThresholdSFN_GPS_TOW_us), key)){
 					ret = Enum.GetName(typeof(ThresholdSFN_GPS_TOW_us), key);					
				} else {				
					ret = "Undefined value";
				}
			}
			return ret;		
		
		} 

		private static Dictionary<ThresholdSFN_GPS_TOW_us, String> table = new Dictionary<ThresholdSFN_GPS_TOW_us, String> {
				{ ThresholdSFN_GPS_TOW_us.us1, "us1"},
				{ ThresholdSFN_GPS_TOW_us.us2, "us2"},
				{ ThresholdSFN_GPS_TOW_us.us3, "us3"},
				{ ThresholdSFN_GPS_TOW_us.us5, "us5"},
				{ ThresholdSFN_GPS_TOW_us.us10, "us10"},
				{ ThresholdSFN_GPS_TOW_us.us20, "us20"},
				{ ThresholdSFN_GPS_TOW_us.us50, "us50"},
				{ ThresholdSFN_GPS_TOW_us.us100, "us100"},
		
		};
		
	 
	} 
}
