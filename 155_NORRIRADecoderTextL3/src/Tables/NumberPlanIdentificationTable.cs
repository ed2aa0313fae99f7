namespace NORRIRA.Decoder.Text.L3.Tables 
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Code generated lookup table class NumberPlanIdentification.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NumberPlanIdentificationTable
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
			{ 0, "Unknown" },
			{ 1, "ISDN/telephony numbering plan (Rec. E.164/E.163)" },
			{ 3, "Data numbering plan (Recommendation X.121)" },
			{ 4, "Telex numbering plan (Recommendation F.69)" },
			{ 8, "National numbering plan" },
			{ 9, "Private numbering plan" },
			{ 11, "Reserved for CTS (see GSM 04.56)" },
			{ 15, "Reserved for extension" }
		};
	}
}
