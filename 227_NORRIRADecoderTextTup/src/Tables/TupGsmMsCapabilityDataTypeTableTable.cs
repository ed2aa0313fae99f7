using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Tup.Tables
{
	/// <summary>
	/// Table class for Tup_GsmMS_Capability_Data_Type
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TupGsmMsCapabilityDataTypeTableTable
	{
		/// <summary>
		/// Table dictionary for looking up int key to string translations.
		/// </summary>
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
							{
							0, "Multislot Capability"
							},
							{
							1, "EDGE Multislot Capability"
							},
							{
							2, "SMS/CB Support"
							},
							{
							3, "Location Services Support"
							},
							{
							4, "DTM Capability"
							},
							{
							5, "Radio_Access_Technology_Capability"
							},
							{
							6, "DARP_Support"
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
