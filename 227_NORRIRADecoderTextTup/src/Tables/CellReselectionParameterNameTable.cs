using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Tup.Tables
{
	/// <summary>
	/// Table class for Cell_Reselection_Parameter_Name
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CellReselectionParameterNameTable
	{
		/// <summary>
		/// Table dictionary for looking up int key to string translations.
		/// </summary>
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
							{
							1, "CELL_BAR_ACCESS"
							},
							{
							2, "CELL_BAR_QUALIFY"
							},
							{
							3, "CELL_RESELECT_HYSTERESIS"
							},
							{
							4, "RADIO_LINK_TIMEOUT"
							},
							{
							5, "PENALTY_TIME"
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
