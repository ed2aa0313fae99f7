using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Tup.Tables
{
	/// <summary>
	/// Table class for GMM_State
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GMM_StateTable
	{
		/// <summary>
		/// Table dictionary for looking up int key to string translations.
		/// </summary>
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
							{
							0,  "GMM-NULL"},
										{
							1, "GMM-DEREGISTERED-INITIATED"
							},
										{
							2, "GMM-REGISTERED-INITIATED"
							},
										{
							3, "GMM-REGISTERED"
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
