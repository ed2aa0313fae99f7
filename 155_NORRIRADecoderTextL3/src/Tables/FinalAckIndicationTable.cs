using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FinalAckIndicationTable {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "No retransmissions are requested and this message indicates acknowledgement of all RLC data in the TBF";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "Retransmission are requested and the TBF is incomplete" }
			
			};
	}
}
