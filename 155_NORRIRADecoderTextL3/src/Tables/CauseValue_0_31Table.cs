namespace NORRIRA.Decoder.Text.L3.Tables 
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Code generated lookup table class CauseValue_0_31.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CauseValue_0_31Table
	{
		/// <summary>
		/// Looks up the value for a provided key. If value is missing, returns "Normal, unspecified".
		/// </summary>
		/// <param name="key">The key to look up.</param>
		/// <returns>If the value is missing, returns "Normal, unspecified".</returns>
		public static string Lookup(UInt32 key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Normal, unspecified";
			}
			return output;
		}

		/// <summary>
		/// Private table containing all strings.
		/// </summary>
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string>
		{
			{ 1, "Unassigned (unallocated) number" },
			{ 3, "No route to destination" },
			{ 6, "Channel unacceptable" },
			{ 8, "Operator determined barring" },
			{ 16, "Normal call clearing" },
			{ 17, "User busy" },
			{ 18, "No user responding" },
			{ 19, "User alerting, no answer" },
			{ 21, "Call rejected" },
			{ 22, "Number changed" },
			{ 24, "Call rejected due to feature at the destination" },
			{ 25, "Pre-emption" },
			{ 26, "Non selected user clearing" },
			{ 27, "Destination out of order" },
			{ 28, "Invalid number format (incomplete number)" },
			{ 29, "Facility rejected" },
			{ 30, "Response to STATUS ENQUIRY" }
		};
	}
}
