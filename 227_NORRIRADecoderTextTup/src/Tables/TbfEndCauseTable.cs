using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Tup.Tables
{
	/// <summary>
	/// Table class for Tbf_End_Cause
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TbfEndCauseTable
	{
		/// <summary>
		/// Table dictionary for looking up int key to string translations.
		/// </summary>
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
							{
							/* 00 */ 0,  "SENT_FINAL_ACK"},
										{
							/* 01 */ 1, "RADIO_LINK_TERMINATION_TIMEOUT"
							},
										{
							/* 02 */ 2, "RECEPTION_OF_REMOTE_CS_COMMAND"
							},
										{
							/* 03 */ 3, "Unknown(3)"
							},
										{
							/* 04 */ 4, "Unknown(4)"
							},
										{
							/* 05 */ 5, "Unknown(5)"
							},
										{
							/* 06 */ 6, "NUMBER_OF_RLC_MAC_RETRANSMISSIONS_REACHED_BOUNDARY"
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
