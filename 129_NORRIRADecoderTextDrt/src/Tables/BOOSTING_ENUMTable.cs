namespace NORRIRA.Decoder.Text.Drt.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;

	/// <summary>
	/// This class is a lookup table for values of type BOOSTING_ENUM.
	/// It translates the raw numerical value from the message into the applicaton defined string name.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BOOSTING_ENUMTable
	{
		/// <summary>
		/// A dictionary holding the key value pairs for BOOSTING_ENUM.
		/// </summary>
		private static Dictionary<uint, string> table;

		/// <summary>
		/// Static constructor for initializing the dictionary with the BOOSTING_ENUM definition.  
		/// </summary>
		static BOOSTING_ENUMTable()
		{
			table = new Dictionary<uint, string>();
			table.Add((uint)0, "No Boosting");
			table.Add((uint)1, "3 dB Boosting");
			table.Add((uint)2, "-3 dB Reductions");
			table.Add((uint)3, "-4.8 dB Reduction ");
			table.Add((uint)4, "-6 dB Reduction");
			table.Add((uint)5, "-7.8 dB Reduction");
			table.Add((uint)6, "-9 dB Reduction");
			table.Add((uint)7, "Reserved");
		}

		/// <summary>
		/// Lookup the value of key from the BOOSTING_ENUM table.
		/// The result is an application defined string name.
		/// </summary>
		/// <param name="key">The value to lookup.</param>
		/// <returns>The 'name' of 'key' as defined by BOOSTING_ENUM.</returns>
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
