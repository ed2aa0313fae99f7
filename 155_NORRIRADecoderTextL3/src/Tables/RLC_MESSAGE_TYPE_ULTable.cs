using System.Text;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RLC_MESSAGE_TYPE_ULTable {
		public static string Lookup(uint key){
			string result = string.Empty;
			if(!table.TryGetValue(key, out result)){
				result = "Unknown message type";
			}
			return result;
		}
		private static Dictionary<uint, string> table = 
			new Dictionary<uint, string>{
				{ 0U, "Packet Cell Change Failure" }, 
				{ 1U, "Packet Control Acknowledgement" }, 
				{ 2U, "Packet Downlink Ack/Nack" }, 
				{ 3U, "Packet Uplink Dummy Control Block" }, 
				{ 4U, "Packet Measurement Report" }, 
				{ 10U, "Packet Enhanced Measurement Report" }, 
				{ 5U, "Packet Resource Request" }, 
				{ 6U, "Packet Mobile TBF Status" }, 
				{ 7U, "Packet PSI Status" }, 
				{ 8U, "EGPRS Packet Downlink Ack/NAck" }, 
				{ 9U, "Packet Pause" }, 
				{ 11U, "Additional MS Radio Access Capabilities" }, 
				{ 12U, "Packet Cell Change Notification" }, 
				{ 13U, "Packet SI Status" }
			
			};
	}
}
