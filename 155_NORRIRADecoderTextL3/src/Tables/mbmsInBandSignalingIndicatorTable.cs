using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class mbmsInBandSignalingIndicatorTable {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "Undefined value";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "System information and paging messages are not sent on the PACCH of the MBMS radio bearer" }, 
				{ 1U, "System information and paging messages are sent on the PACCH of the MBMS radio bearer" }
			
			};
	}
}
