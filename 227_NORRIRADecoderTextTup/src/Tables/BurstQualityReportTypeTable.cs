using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Tup.Tables
{
	/// <summary>
	/// Table class for Burst_Quality_Report_Type
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BurstQualityReportTypeTable
	{
		/// <summary>
		/// Table dictionary for looking up int key to string translations.
		/// </summary>
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
							{
							1, "RLC_UNACKNOWLEDGED"
							},
							{
							2, "RLC_BLOCK_ACKNOWLEDGED"
							},
							{
							3, "SB_BLOCK"
							},
							{
							4, "RETRANSMISSION"
							},
							{
							5, "PACKET_CONTROL_ACK"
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
				result = "ÎÏήίάΣΪήίήΤϪμΫΦοί";
			return result;
		}
	}
}
