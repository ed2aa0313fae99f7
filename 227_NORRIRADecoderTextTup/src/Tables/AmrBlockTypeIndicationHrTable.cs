using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Tup.Tables
{
	/// <summary>
	/// Table class for AMR_Block_Type_Indication_Hr
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AmrBlockTypeIndicationHrTable
	{
		/// <summary>
		/// Table dictionary for looking up int key to string translations.
		/// </summary>
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
							{
							0, "(loss of signal)"
							},
							{
							1, "(not applicable)"
							},
							{
							2, "(red)(Alarm)"
							},
							{
							3, "mode_0"
							},
							{
							4, "mode_1"
							},
							{
							5, "mode_2"
							},
							{
							6, "mode_3"
							},
							{
							7, "mode_4"
							},
							{
							8, "mode_5"
							},
							{
							9, "mode_6"
							},
							{
							10, "(green)(SID)"
							},
							{
							255, "(No Signal)"},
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
