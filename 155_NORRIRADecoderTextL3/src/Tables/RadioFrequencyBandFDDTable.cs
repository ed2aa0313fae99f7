using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
 



namespace NORRIRA.Decoder.Text.L3.Tables {
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class RadioFrequencyBandFDDTable {
	
		public static String Lookup(RadioFrequencyBandFDD key) {
		
			String ret = String.Empty;
			if(!table.TryGetValue(key, out ret)){
				if(Enum.IsDefined(typeof(RadioFrequencyBandFDD), key)){
 					ret = Enum.GetName(typeof(RadioFrequencyBandFDD), key);					
				} else {				
					ret = "Undefined value";
				}
			}
			return ret;		
		
		} 

		private static Dictionary<RadioFrequencyBandFDD, String> table = new Dictionary<RadioFrequencyBandFDD, String> {
				{ RadioFrequencyBandFDD.fdd2100, "fdd2100"},
				{ RadioFrequencyBandFDD.fdd1900, "fdd1900"},
				{ RadioFrequencyBandFDD.fdd1800, "fdd1800"},
				{ RadioFrequencyBandFDD.bandVI, "bandVI"},
				{ RadioFrequencyBandFDD.bandIV, "bandIV"},
				{ RadioFrequencyBandFDD.bandV, "bandV"},
				{ RadioFrequencyBandFDD.bandVII, "bandVII"},
				{ RadioFrequencyBandFDD.extension_indicator, "extension-indicator"},
		
		};
		
	 
	} 
}
