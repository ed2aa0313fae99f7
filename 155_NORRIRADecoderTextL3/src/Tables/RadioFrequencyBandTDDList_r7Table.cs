using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
 



namespace NORRIRA.Decoder.Text.L3.Tables {
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class RadioFrequencyBandTDDList_r7Table {
	
		public static String Lookup(RadioFrequencyBandTDDList_r7 key) {
		
			String ret = String.Empty;
			if(!table.TryGetValue(key, out ret)){
				if(Enum.IsDefined(typeof(RadioFrequencyBandTDDList_r7), key)){
 					ret = Enum.GetName(typeof(RadioFrequencyBandTDDList_r7), key);					
				} else {				
					ret = "Undefined value";
				}
			}
			return ret;		
		
		} 

		private static Dictionary<RadioFrequencyBandTDDList_r7, String> table = new Dictionary<RadioFrequencyBandTDDList_r7, String> {
				{ RadioFrequencyBandTDDList_r7.a, "a"},
				{ RadioFrequencyBandTDDList_r7.b, "b"},
				{ RadioFrequencyBandTDDList_r7.c, "c"},
				{ RadioFrequencyBandTDDList_r7.d, "d"},
				{ RadioFrequencyBandTDDList_r7.ab, "ab"},
				{ RadioFrequencyBandTDDList_r7.ac, "ac"},
				{ RadioFrequencyBandTDDList_r7.ad, "ad"},
				{ RadioFrequencyBandTDDList_r7.bc, "bc"},
				{ RadioFrequencyBandTDDList_r7.bd, "bd"},
				{ RadioFrequencyBandTDDList_r7.cd, "cd"},
				{ RadioFrequencyBandTDDList_r7.abc, "abc"},
				{ RadioFrequencyBandTDDList_r7.abd, "abd"},
				{ RadioFrequencyBandTDDList_r7.acd, "acd"},
				{ RadioFrequencyBandTDDList_r7.bcd, "bcd"},
				{ RadioFrequencyBandTDDList_r7.abcd, "abcd"},
				{ RadioFrequencyBandTDDList_r7.notabcd, "notabcd"},
		
		};
		
	 
	} 
}
