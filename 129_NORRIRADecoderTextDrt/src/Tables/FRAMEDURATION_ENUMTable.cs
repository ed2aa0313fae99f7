namespace NORRIRA.Decoder.Text.Drt.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;

	/// <summary>
	/// This class is a lookup table for values of type FRAMEDURATION_ENUM.
	/// It translates the raw numerical value from the message into the applicaton defined string name.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FRAMEDURATION_ENUMTable
	{
		/// <summary>
		/// A dictionary holding the key value pairs for FRAMEDURATION_ENUM.
		/// </summary>
		private static Dictionary<uint, string> table;

		/// <summary>
		/// Static constructor for initializing the dictionary with the FRAMEDURATION_ENUM definition.  
		/// </summary>
		static FRAMEDURATION_ENUMTable()
		{
			table = new Dictionary<uint, string>();
			table.Add((uint)0, "4 ms");
			table.Add((uint)1, "6 ms");
			table.Add((uint)2, "8 ms");
			table.Add((uint)3, "12 ms");
			table.Add((uint)4, "16 ms");
			table.Add((uint)5, "20 ms");
			table.Add((uint)6, "24 ms");
			table.Add((uint)7, "Reserved");
			table.Add((uint)8, "Value 8");
		}

		/// <summary>
		/// Lookup the value of key from the FRAMEDURATION_ENUM table.
		/// The result is an application defined string name.
		/// </summary>
		/// <param name="key">The value to lookup.</param>
		/// <returns>The 'name' of 'key' as defined by FRAMEDURATION_ENUM.</returns>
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
