using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Tup.Tables
{
	/// <summary>
	/// Table class for Tup_Mac_Mode
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TupMacModeTable
	{
		/// <summary>
		/// Table dictionary for looking up int key to string translations.
		/// </summary>
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
							{
							0, "Fixed Allocation"
							},
							{
							1, "Dynamic Allocation and extended Dynamic Allocation"
							},
							{
							2, "Unknown(2)"
							},
							{
							3, "Unknown(3)"
							},
							{
							4, "Unknown(4)"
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
