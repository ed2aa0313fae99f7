namespace NORRIRA.Decoder.Text.Drt.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;

	/// <summary>
	/// This class is a lookup table for values of type TX_COUNT_ENUM.
	/// It translates the raw numerical value from the message into the applicaton defined string name.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TX_COUNT_ENUMTable
	{
		/// <summary>
		/// A dictionary holding the key value pairs for TX_COUNT_ENUM.
		/// </summary>
		private static Dictionary<uint, string> table;

		/// <summary>
		/// Static constructor for initializing the dictionary with the TX_COUNT_ENUM definition.  
		/// </summary>
		static TX_COUNT_ENUMTable()
		{
			table = new Dictionary<uint, string>
            {
				{ (uint)0, "Two OFDMA Symbols" },
				{ (uint)1, "One OFDMA Symbol" },
				{ (uint)2, "One of Set 1" }
			};
		}

		/// <summary>
		/// Lookup the value of key from the TX_COUNT_ENUM table.
		/// The result is an application defined string name.
		/// </summary>
		/// <param name="key">The value to lookup.</param>
		/// <returns>The 'name' of 'key' as defined by TX_COUNT_ENUM.</returns>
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
