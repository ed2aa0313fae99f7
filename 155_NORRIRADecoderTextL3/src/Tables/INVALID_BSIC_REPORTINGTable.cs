using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class INVALID_BSIC_REPORTINGTable {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "Undefined value";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "Report on cells with invalid BSIC and allowed NCC part of BSIC is not allowed" }, 
				{ 1U, "Report on cells with invalid BSIC and allowed NCC part of BSIC is allowed. In this case NCC_PERMITTED is required" }
			
			};
	}
}
