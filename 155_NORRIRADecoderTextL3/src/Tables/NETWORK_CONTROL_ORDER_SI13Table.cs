using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NETWORK_CONTROL_ORDER_SI13Table {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "Undefined value";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "NC0:  MS controlled cell re-selection, no measurement reporting." }, 
				{ 1U, "NC1:  MS controlled cell re-selection, MS sends measurement reports." }, 
				{ 2U, "NC2:  Network controlled cell re-selection, MS sends measurement reports." }, 
				{ 3U, "Reserved for future use, interpreted as NC0 by mobile station." }
			
			};
	}
}
