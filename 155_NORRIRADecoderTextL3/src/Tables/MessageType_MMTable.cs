namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System.Collections.Generic;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	
	
	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MessageType_MMTable
	{
		private static Dictionary<int, string> table = new Dictionary<int, string>()
		{{1, "IMSI Detach Indication"},{2, "Location Updating Accept"},{4, "Location Updating Reject"},{8, "Location Updating Request"},{17, "Authentication Reject"},{18, "Authentication Request"},{20, "Authentication Response"},{28, "Authentication Failure"},{24, "Identity Request"},{25, "Identity Response"},{26, "TMSI Reallocation Command"},{27, "TMSI Reallocation Complete"},{33, "CM Service Accept"},{34, "CM Service Reject"},{35, "CM Service Abort"},{36, "CM Service Request"},{37, "CM Service Prompt"},{40, "CM Re-establishment Request"},{41, "Abort"},{48, "MM Null"},{49, "MM Status"},{50, "MM Information"}};
		
		/// <param name="key">Value from the table to look up</param>
		/// <returns>Lookup value, or the default value if the lookup value is not in the table</returns>
		public static string Lookup(int key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				value = "Unknown MM message";
			}
			return value;
		}
	}
}
