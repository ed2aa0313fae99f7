using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AdditionalMsRacInformationAvailableTable {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "Undefined value";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "No, MS will not send more information about its RA capabilities" }, 
				{ 1U, "Yes, MS will provide more information in an 'Additional MS Radio Access Capabilities' message" }
			
			};
	}
}
