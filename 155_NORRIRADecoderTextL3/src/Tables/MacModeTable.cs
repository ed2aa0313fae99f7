using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MacModeTable {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "Fixed allocation, half duplex mode";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "Dynamic allocation" }, 
				{ 1U, "Extended dynamic allocation" }, 
				{ 2U, "Fixed allocation, not half duplex mode" }
			
			};
	}
}
