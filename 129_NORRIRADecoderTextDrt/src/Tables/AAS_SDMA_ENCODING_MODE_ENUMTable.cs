namespace NORRIRA.Decoder.Text.Drt.Tables
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;

	/// <summary>
	/// This class is a lookup table for values of type AAS_SDMA_ENCODING_MODE_ENUM.
	/// It translates the raw numerical value from the message into the applicaton defined string name.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AAS_SDMA_ENCODING_MODE_ENUMTable
	{
		/// <summary>
		/// A dictionary holding the key value pairs for AAS_SDMA_ENCODING_MODE_ENUM.
		/// </summary>
		private static Dictionary<uint, string> table;

		/// <summary>
		/// Static constructor for initializing the dictionary with the AAS_SDMA_ENCODING_MODE_ENUM definition.  
		/// </summary>
		static AAS_SDMA_ENCODING_MODE_ENUMTable()
		{
			table = new Dictionary<uint, string>
            {
				{ (uint)0, "1 Deep Layer:   Single Traffic" },
				{ (uint)1, "2 Deep Layer:   Single Traffic" },
				{ (uint)2, "4 Deep Layer:   Single Traffic" },
				{ (uint)3, "Reserved" }
			};
		}

		/// <summary>
		/// Lookup the value of key from the AAS_SDMA_ENCODING_MODE_ENUM table.
		/// The result is an application defined string name.
		/// </summary>
		/// <param name="key">The value to lookup.</param>
		/// <returns>The 'name' of 'key' as defined by AAS_SDMA_ENCODING_MODE_ENUM.</returns>
		public static string Lookup(uint key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
            {
				value = "Unknown";
			}

			return value;
		}
	}
}
