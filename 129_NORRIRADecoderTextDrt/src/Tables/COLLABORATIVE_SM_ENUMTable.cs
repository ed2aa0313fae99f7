namespace NORRIRA.Decoder.Text.Drt.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;

	/// <summary>
	/// This class is a lookup table for values of type COLLABORATIVE_SM_ENUM.
	/// It translates the raw numerical value from the message into the applicaton defined string name.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class COLLABORATIVE_SM_ENUMTable
	{
		/// <summary>
		/// A dictionary holding the key value pairs for COLLABORATIVE_SM_ENUM.
		/// </summary>
		private static Dictionary<uint, string> table;

		/// <summary>
		/// Static constructor for initializing the dictionary with the COLLABORATIVE_SM_ENUM definition.  
		/// </summary>
		static COLLABORATIVE_SM_ENUMTable()
		{
			table = new Dictionary<uint, string>();
			table.Add((uint)0, "Collaborative _MIMO_Not_Used");
			table.Add((uint)1, "Collaborative _MIMO_Used");
		}

		/// <summary>
		/// Lookup the value of key from the COLLABORATIVE_SM_ENUM table.
		/// The result is an application defined string name.
		/// </summary>
		/// <param name="key">The value to lookup.</param>
		/// <returns>The 'name' of 'key' as defined by COLLABORATIVE_SM_ENUM.</returns>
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
