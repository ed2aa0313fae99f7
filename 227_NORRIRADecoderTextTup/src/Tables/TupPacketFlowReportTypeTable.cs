using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Tup.Tables
{
	/// <summary>
	/// Table class for Tup_Packet_Flow_Report_Type
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TupPacketFlowReportTypeTable
	{
		/// <summary>
		/// Table dictionary for looking up int key to string translations.
		/// </summary>
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
							{
							1, "Packet Downlink Assignment"
							},
							{
							2, "Packet Uplink Ack/Nack"
							},
							{
							3, "Packet Timeslot Reconfigure"
							},
							{
							4, "Packet Control Ack"
							},
							{
							5, "Packet Cell Change Continue"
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
