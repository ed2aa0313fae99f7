namespace NORRIRA.Decoder.Text.L3.Tables 
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Code generated lookup table class CauseOfNoCLI.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CauseOfNoCLITable
	{
		/// <summary>
		/// Looks up the value for a provided key. If value is missing, returns "Unavailable".
		/// </summary>
		/// <param name="key">The key to look up.</param>
		/// <returns>If the value is missing, returns "Unavailable".</returns>
		public static string Lookup(UInt32 key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Unavailable";
			}
			return output;
		}

		/// <summary>
		/// Private table containing all strings.
		/// </summary>
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string>
		{
			{ 0, "Unavailable" },
			{ 1, "Reject by user" },
			{ 2, "Interaction with other service" },
			{ 3, "Coin line/payphone" }
		};
	}
}
