using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Tup.Tables
{
	/// <summary>
	/// Table class for Additional_Event_Info_Table
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AdditionalEventInfoTableTable
	{
		/// <summary>
		/// Table dictionary for looking up int key to string translations.
		/// </summary>
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
							{
							0, "Order_to_Attach"
							},
							{
							16, "Start_Paging_Sequence"
							},
							{
							17, "Sending_First_Paging_Request"
							},
							{
							24, "Sending_Routing_Area_Update_Request"
							},
							{
							25, "Sending_IMSI_Attach_Request"
							},
							{
							26, "Sending_IMSI_Detach_Request"
							},
							{
							32, "Entered_Deregistered"
							},
							{
							40, "Sending_Authentication_Response"
							},
							{
							41, "Received_Authentication_Reject"
							},
							{
							42, "Received_Service_Reject"
							},
							{
							48, "Sending_Service_Request"
							},
				};

		/// <summary>
		/// Lookup method to translate an int to a string.
		/// </summary>
		/// <param name="key">Int key for which to look up the string representation.</param>
		/// <returns>String representation of the specified key.</returns>
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if( !table.TryGetValue( key, out result ) )
				result = "[Invalid Key]";
			return result;
		}
	}
}
