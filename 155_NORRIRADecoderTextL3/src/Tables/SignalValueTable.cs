namespace NORRIRA.Decoder.Text.L3.Tables 
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Code generated lookup table class SignalValue.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SignalValueTable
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
			{ 0, "Dial tone on" },
			{ 1, "Ring back tone on" },
			{ 2, "Intercept tone on" },
			{ 3, "Network congestion tone on" },
			{ 4, "Busy tone on" },
			{ 5, "Confirm tone on" },
			{ 6, "Answer tone on" },
			{ 7, "Call waiting tone on" },
			{ 8, "Off-hook warning tone on" },
			{ 63, "Tones off" },
			{ 79, "Alerting off" }
		};
	}
}
