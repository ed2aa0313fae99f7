namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System.Collections.Generic;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	
	
	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MessageType_GMMTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>()
		{{1, "Attach Request"},{2, "Attach Accept"},{3, "Attach Complete"},{4, "Attach Reject"},{5, "Detach Request"},{6, "Detach Accept"},{8, "Routing Area Update Request"},{9, "Routing Area Update Accept"},{10, "Routing Area Update Complete"},{11, "Routing Area Update Reject"},{12, "Service Request"},{13, "Service Accept"},{14, "Service Reject"},{16, "P-TMSI Reallocation Command"},{17, "P-TMSI Reallocation Complete"},{18, "Authentication And Ciphering Req"},{19, "Authentication And Ciphering Resp"},{20, "Authentication And Ciphering Rej"},{28, "Authentication And Ciphering Failure"},{21, "Identity Request"},{22, "Identity Response"},{32, "GMM Status"},{33, "GMM Information"}};
		
		/// <param name="key">Value from the table to look up</param>
		/// <returns>Lookup value, or the default value if the lookup value is not in the table</returns>
		public static string Lookup(uint key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				value = "Unknown GMM message";
			}
			return value;
		}
	}
}
