using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Tup.Tables
{
	/// <summary>
	/// Table class for Debug_Text_IE_Type
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DebugTextIeTypeTable
	{
		/// <summary>
		/// Table dictionary for looking up int key to string translations.
		/// </summary>
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
							{
							1, "Packet_Data_Unit_Decoded"
							},
							{
							2, "Air_Rate"
							},
							{
							3, "Sequence_Number"
							},
							{
							16, "SIPP_Events"
							},
							{
							17, "SIPP_Timing"
							},
							{
							18, "SIPP_Basic_Info"
							},
							{
							19, "SIPP_Power_Control_Info"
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
