using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ChannelType_11_2_5bTable {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "Reserved";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "SDCCH/4 + SACCH/C4" }, 
				{ 1U, "SDCCH/8 + SACCH/C8" }, 
				{ 16U, "TCH/F + FACCH/F + SACCH/F" }, 
				{ 9U, "TCH/H + FACCH/H + SACCH/TH" }, 
				{ 20U, "PDTCH/F + PACCH/F + SACCH/F" }
			
			};
	}
}
