using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SPGC_CCCH_SUPTable {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "Undefined value";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "SPLIT_PG_CYCLE is not supported on CCCH in this cell" }, 
				{ 1U, "SPLIT_PG_CYCLE is supported on CCCH in this cell." }
			
			};
	}
}
