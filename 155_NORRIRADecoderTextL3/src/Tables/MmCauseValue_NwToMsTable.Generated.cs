namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;

	
	/// <summary>
	/// The lookup table for the MmCauseValue-NwToMs value
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MmCauseValue_NwToMsTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>()
 		{
			{ 0x02, "IMSI unknown in HLR"},
			{ 0x03, "Illegal MS"},
			{ 0x04, "IMSI unknown in VLR"},
			{ 0x05, "IMEI not accepted"},
			{ 0x06, "Illegal ME"},
			{ 0x0B, "PLMN not allowed"},
			{ 0x0C, "Location Area not allowed"},
			{ 0x0D, "Roaming not allowed in this location area"},
			{ 0x0F, "No Suitable Cells In Location Area"},
			{ 0x11, "Network failure"},
			{ 0x14, "MAC failure"},
			{ 0x15, "Synch failure"},
			{ 0x16, "Congestion"},
			{ 0x17, "GSM authentication unacceptable"},
			{ 0x19, "Not authorized for this CSG"},
			{ 0x20, "Service option not supported"},
			{ 0x21, "Requested service option not subscribed"},
			{ 0x22, "Service option temporarily out of order"},
			{ 0x26, "Call cannot be identified"},
			{ 0x30, "Retry upon entry into a new cell"},
			{ 0x31, "Retry upon entry into a new cell"},
			{ 0x32, "Retry upon entry into a new cell"},
			{ 0x33, "Retry upon entry into a new cell"},
			{ 0x34, "Retry upon entry into a new cell"},
			{ 0x35, "Retry upon entry into a new cell"},
			{ 0x36, "Retry upon entry into a new cell"},
			{ 0x37, "Retry upon entry into a new cell"},
			{ 0x38, "Retry upon entry into a new cell"},
			{ 0x39, "Retry upon entry into a new cell"},
			{ 0x3A, "Retry upon entry into a new cell"},
			{ 0x3B, "Retry upon entry into a new cell"},
			{ 0x3C, "Retry upon entry into a new cell"},
			{ 0x3D, "Retry upon entry into a new cell"},
			{ 0x3E, "Retry upon entry into a new cell"},
			{ 0x3F, "Retry upon entry into a new cell"},
			{ 0x5F, "Semantically incorrect message"},
			{ 0x60, "Invalid mandatory information"},
			{ 0x61, "Message type non-existent or not implemented"},
			{ 0x62, "Message type not compatible with the protocol state"},
			{ 0x63, "Information element non-existent or not implemented"},
			{ 0x64, "Conditional IE error"},
			{ 0x65, "Message not compatible with the protocol state"},
			{ 0x6F, "Protocol error, unspecified"},
		};
	
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (table.TryGetValue(key, out result) == false)
			{	// not found
				result = "(Treated as) Service option temporarily out of order";
			}
			return result;
		}
	}//class
}//namespace
