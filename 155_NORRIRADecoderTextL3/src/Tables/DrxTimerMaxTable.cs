using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DrxTimerMaxTable {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "Not supported";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 1U, "1 s" }, 
				{ 2U, "2 s" }, 
				{ 3U, "4 s" }, 
				{ 4U, "8 s" }, 
				{ 5U, "16 s" }, 
				{ 6U, "32 s" }, 
				{ 7U, "64 s" }
			
			};
	}
}
