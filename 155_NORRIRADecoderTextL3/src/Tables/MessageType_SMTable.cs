namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System.Collections.Generic;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	
	
	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MessageType_SMTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>()
		{{65, "Activate PDP Context Request"},{66, "Activate PDP Context Accept"},{67, "Activate PDP Context Reject"},{68, "Request PDP Context Activation"},{69, "Request PDP Context Activation Reject"},{70, "Deactivate PDP Context Request"},{71, "Deactivate PDP Context Accept"},{72, "Modify PDP Context Request(Network to MS direction)"},{73, "Modify PDP Context Accept (MS to network direction)"},{74, "Modify PDP Context Request(MS to network direction)"},{75, "Modify PDP Context Accept (Network to MS direction)"},{76, "Modify PDP Context Reject"},{77, "Activate Secondary PDP Context Request"},{78, "Activate Secondary PDP Context Accept"},{79, "Activate Secondary PDP Context Reject"},	{85, "SM Status"}};
		
		/// <param name="key">Value from the table to look up</param>
		/// <returns>Lookup value, or the default value if the lookup value is not in the table</returns>
		public static string Lookup(uint key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				value = "Unknown SM message";
			}
			return value;
		}
	}
}
