namespace NORRIRA.Decoder.Text.Drt.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;

	/// <summary>
	/// This class is a lookup table for values of type MATRIX_IND_ENUM.
	/// It translates the raw numerical value from the message into the applicaton defined string name.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MATRIX_IND_ENUMTable
	{
		/// <summary>
		/// A dictionary holding the key value pairs for MATRIX_IND_ENUM.
		/// </summary>
		private static Dictionary<uint, string> table;

		/// <summary>
		/// Static constructor for initializing the dictionary with the MATRIX_IND_ENUM definition.  
		/// </summary>
		static MATRIX_IND_ENUMTable()
		{
			table = new Dictionary<uint, string>
            {
				{ (uint)0, "Closed Loop Mode B" },
				{ (uint)1, "Open Loop" },
				{ (uint)2, "Closed Loop Mode A" }
			};
		}

		/// <summary>
		/// Lookup the value of key from the MATRIX_IND_ENUM table.
		/// The result is an application defined string name.
		/// </summary>
		/// <param name="key">The value to lookup.</param>
		/// <returns>The 'name' of 'key' as defined by MATRIX_IND_ENUM.</returns>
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
