using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PCCF_CauseTable {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "Undefined value";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "Frequency not implemented" }, 
				{ 1U, "No response on target cell" }, 
				{ 2U, "Immediate Assign Reject or Packet Access Reject on target cell" }, 
				{ 3U, "On going CS connection" }, 
				{ 4U, "Anonymous Access" }, 
				{ 5U, "MS in GMM Standby state" }, 
				{ 6U, "Forced to the Standby state" }
			
			};
	}
}
