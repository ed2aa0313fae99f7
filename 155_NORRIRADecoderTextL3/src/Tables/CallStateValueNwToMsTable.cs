namespace NORRIRA.Decoder.Text.L3.Tables 
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Code generated lookup table class CallStateValueNwToMs.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CallStateValueNwToMsTable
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
			{ 0, "N0 - null" },
			{ 2, "N0.1- MM connection pending" },
			{ 34, "N0.2- CC connection pending" },
			{ 35, "N0.3- Network answer pending" },
			{ 36, "N0.4- CC-Establishment present" },
			{ 37, "N0.5- CC-Establishment confirmed" },
			{ 38, "N0.6- Recall present" },
			{ 1, "N1 - call initiated" },
			{ 3, "N3 - mobile originating call proceeding" },
			{ 4, "N4 - call delivered" },
			{ 6, "N6 - call present" },
			{ 7, "N7 - call received" },
			{ 8, "N8 - connect request" },
			{ 9, "N9 - mobile terminating call confirmed" },
			{ 10, "N10- active" },
			{ 12, "N12-disconnect indication" },
			{ 19, "N19- release request" },
			{ 26, "N26- mobile originating modify" },
			{ 27, "N27- mobile terminating modify" },
			{ 28, "N28- connect indication" }
		};
	}
}
