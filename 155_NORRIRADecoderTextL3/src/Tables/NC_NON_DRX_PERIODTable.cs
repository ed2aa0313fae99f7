using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NC_NON_DRX_PERIODTable {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "Undefined value";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "No non-DRX mode after a measurement report has been sent." }, 
				{ 1U, "0.24 sec" }, 
				{ 2U, "0.48 sec" }, 
				{ 3U, "0.72 sec" }, 
				{ 4U, "0.96 sec" }, 
				{ 5U, "1.20 sec" }, 
				{ 6U, "1.44 sec" }, 
				{ 7U, "1.92 sec" }
			
			};
	}
}
