using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NC_REPORTING_PERIODTable {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "Undefined value";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "0.48 sec" }, 
				{ 1U, "0.96 sec" }, 
				{ 2U, "1.92 sec" }, 
				{ 3U, "3.84 sec" }, 
				{ 4U, "7.68 sec" }, 
				{ 5U, "15.36 sec" }, 
				{ 6U, "30.72 sec" }, 
				{ 7U, "61.44 sec" }
			
			};
	}
}
