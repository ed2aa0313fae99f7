namespace NORRIRA.Decoder.Text.Drt.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;

	/// <summary>
	/// This class is a lookup table for values of type CODING_ENUM.
	/// It translates the raw numerical value from the message into the applicaton defined string name.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CODING_ENUMTable
	{
		/// <summary>
		/// A dictionary holding the key value pairs for CODING_ENUM.
		/// </summary>
		private static Dictionary<uint, string> table;

		/// <summary>
		/// Static constructor for initializing the dictionary with the CODING_ENUM definition.  
		/// </summary>
		static CODING_ENUMTable()
		{
			table = new Dictionary<uint, string>();
			table.Add((uint)0, "1/2 FEC encoded format");
			table.Add((uint)1, "3/4 FEC encoded format");
			table.Add((uint)2, "5/6 FEC encoded format");
			table.Add((uint)3, "UnCoded");
		}

		/// <summary>
		/// Lookup the value of key from the CODING_ENUM table.
		/// The result is an application defined string name.
		/// </summary>
		/// <param name="key">The value to lookup.</param>
		/// <returns>The 'name' of 'key' as defined by CODING_ENUM.</returns>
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
