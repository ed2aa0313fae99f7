using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
 



namespace NORRIRA.Decoder.Text.L3.Tables {
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class SCCPCH_ChannelisationCode_VHCRTable {
	
		public static String Lookup(SCCPCH_ChannelisationCode_VHCR key) {
		
			String ret = String.Empty;
			if(!table.TryGetValue(key, out ret)){
				if(Enum.IsDefined(typeof(SCCPCH_ChannelisationCode_VHCR), key)){
 					ret = Enum.GetName(typeof(SCCPCH_ChannelisationCode_VHCR), key);					
				} else {				
					ret = "Undefined value";
				}
			}
			return ret;		
		
		} 

		private static Dictionary<SCCPCH_ChannelisationCode_VHCR, String> table = new Dictionary<SCCPCH_ChannelisationCode_VHCR, String> {
				{ SCCPCH_ChannelisationCode_VHCR.cc32_1, "cc32-1"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_2, "cc32-2"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_3, "cc32-3"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_4, "cc32-4"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_5, "cc32-5"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_6, "cc32-6"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_7, "cc32-7"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_8, "cc32-8"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_9, "cc32-9"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_10, "cc32-10"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_11, "cc32-11"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_12, "cc32-12"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_13, "cc32-13"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_14, "cc32-14"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_15, "cc32-15"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_16, "cc32-16"},
		  
				{ SCCPCH_ChannelisationCode_VHCR.cc32_17, "cc32-17"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_18, "cc32-18"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_19, "cc32-19"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_20, "cc32-20"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_21, "cc32-21"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_22, "cc32-22"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_23, "cc32-23"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_24, "cc32-24"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_25, "cc32-25"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_26, "cc32-26"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_27, "cc32-27"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_28, "cc32-28"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_29, "cc32-29"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_30, "cc32-30"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_31, "cc32-31"},
				{ SCCPCH_ChannelisationCode_VHCR.cc32_32, "cc32-32"},
		
		};
		
	 
	} 
}
