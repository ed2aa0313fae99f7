using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class T3192_TableTable {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "Undefined value";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "500 milliseconds" }, 
				{ 1U, "1000 milliseconds" }, 
				{ 2U, "1500 milliseconds" }, 
				{ 3U, "0 milliseconds" }, 
				{ 4U, "80 milliseconds" }, 
				{ 5U, "120 milliseconds" }, 
				{ 6U, "160 milliseconds" }, 
				{ 7U, "200 milliseconds" }
			
			};
	}
}
