using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AlphaTable {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "Reserved";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "0.0" }, 
				{ 1U, "0.1" }, 
				{ 2U, "0.2" }, 
				{ 3U, "0.3" }, 
				{ 4U, "0.4" }, 
				{ 5U, "0.5" }, 
				{ 6U, "0.6" }, 
				{ 7U, "0.7" }, 
				{ 8U, "0.8" }, 
				{ 9U, "0.9" }, 
				{ 10U, "1.0" }
			
			};
	}
}
