namespace NORRIRA.Decoder.Text.L3.Tables 
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Code generated lookup table class BC_SpeechVersionIndication.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BC_SpeechVersionIndicationTable
	{
		/// <summary>
		/// Looks up the value for a provided key. If value is missing, returns "Speech version tbd".
		/// </summary>
		/// <param name="key">The key to look up.</param>
		/// <returns>If the value is missing, returns "Speech version tbd".</returns>
		public static string Lookup(UInt32 key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Speech version tbd";
			}
			return output;
		}

		/// <summary>
		/// Private table containing all strings.
		/// </summary>
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string>
		{
			{ 0, "GSM full rate speech version 1" },
			{ 2, "GSM full rate speech version 2" },
			{ 4, "GSM full rate speech version 3" },
			{ 6, "GSM full rate speech version 4" },
			{ 8, "GSM full rate speech version 5" },
			{ 1, "GSM half rate speech version 1" },
			{ 5, "GSM half rate speech version 3" },
			{ 7, "GSM half rate speech version 4" },
			{ 11, "GSM half rate speech version 6" },
			{ 15, "No speech version supported for GSM radio access." }
		};
	}
}
