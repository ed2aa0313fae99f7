using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TlliBlockChannelCodingTable {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "The MS shall use the value commanded in the Channel Coding Command for any RLC data block containing a TLLI in the RLC data block header";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "The MS shall use CS-1 for any RLC data block containing a TLLI in the RLC data block header" }
			
			};
	}
}
