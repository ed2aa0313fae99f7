namespace NORRIRA.Decoder.Text.L3.Tables 
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Code generated lookup table class BC_UserRate.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BC_UserRateTable
	{
		/// <summary>
		/// Looks up the value for a provided key. If value is missing, returns "Reserved".
		/// </summary>
		/// <param name="key">The key to look up.</param>
		/// <returns>If the value is missing, returns "Reserved".</returns>
		public static string Lookup(UInt32 key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Reserved";
			}
			return output;
		}

		/// <summary>
		/// Private table containing all strings.
		/// </summary>
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string>
		{
			{ 1, "0.3 kbit/s Recommendation X.1 and V.110" },
			{ 2, "1.2 kbit/s Recommendation X.1 and V.110" },
			{ 3, "2.4 kbit/s Recommendation X.1 and V.110" },
			{ 4, "4.8 kbit/s Recommendation X.1 and V.110" },
			{ 5, "9.6 kbit/s Recommendation X.1 and V.110" },
			{ 6, "12.0 kbit/s transparent (non compliance with X.1 and V.110)" },
			{ 7, "reserved: was allocated in earlier phases of the protocol." }
		};
	}
}
