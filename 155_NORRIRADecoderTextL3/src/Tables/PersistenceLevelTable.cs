using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PersistenceLevelTable {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "Persistence level 16";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "Persistence level 0" }, 
				{ 1U, "Persistence level 1" }, 
				{ 2U, "Persistence level 2" }, 
				{ 3U, "Persistence level 3" }, 
				{ 4U, "Persistence level 4" }, 
				{ 5U, "Persistence level 5" }, 
				{ 6U, "Persistence level 6" }, 
				{ 7U, "Persistence level 7" }, 
				{ 8U, "Persistence level 8" }, 
				{ 9U, "Persistence level 9" }, 
				{ 10U, "Persistence level 10" }, 
				{ 11U, "Persistence level 11" }, 
				{ 12U, "Persistence level 12" }, 
				{ 13U, "Persistence level 13" }, 
				{ 14U, "Persistence level 14" }
			
			};
	}
}
