namespace NORRIRA.Decoder.Text.Drt.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;

	/// <summary>
	/// This class is a lookup table for values of type PERMUTATION_ENUM_3Bits.
	/// It translates the raw numerical value from the message into the applicaton defined string name.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PERMUTATION_ENUM_3BitsTable
	{
		/// <summary>
		/// A dictionary holding the key value pairs for PERMUTATION_ENUM_3Bits.
		/// </summary>
		private static Dictionary<uint, string> table;

		/// <summary>
		/// Static constructor for initializing the dictionary with the PERMUTATION_ENUM_3Bits definition.  
		/// </summary>
		static PERMUTATION_ENUM_3BitsTable()
		{
			table = new Dictionary<uint, string>();
			table.Add((uint)0, "Permutation Set A     ");
			table.Add((uint)1, "Permutation Set B");
			table.Add((uint)2, "Permutation Set C");
			table.Add((uint)3, "Permutation Set D");
			table.Add((uint)4, "Permutation Set E");
			table.Add((uint)5, "Permutation Set F");
		}

		/// <summary>
		/// Lookup the value of key from the PERMUTATION_ENUM_3Bits table.
		/// The result is an application defined string name.
		/// </summary>
		/// <param name="key">The value to lookup.</param>
		/// <returns>The 'name' of 'key' as defined by PERMUTATION_ENUM_3Bits.</returns>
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
