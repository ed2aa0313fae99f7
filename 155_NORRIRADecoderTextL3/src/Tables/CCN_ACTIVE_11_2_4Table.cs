using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CCN_ACTIVE_11_2_4Table {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "Undefined value";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "The broadcast CCN_ACTIVE parameter shall apply if available. Otherwise CCN is disabled for the MS." }, 
				{ 1U, "CCN is enabled for the MS." }
			
			};
	}
}
