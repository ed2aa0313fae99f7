namespace NORRIRA.Decoder.Text.L3.Tables 
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Code generated lookup table class CauseValue_32_47.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CauseValue_32_47Table
	{
		/// <summary>
		/// Looks up the value for a provided key. If value is missing, returns "Unknown, treated as: Resources unavailable, unspecified".
		/// </summary>
		/// <param name="key">The key to look up.</param>
		/// <returns>If the value is missing, returns "Unknown, treated as: Resources unavailable, unspecified".</returns>
		public static string Lookup(UInt32 key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Unknown, treated as: Resources unavailable, unspecified";
			}
			return output;
		}

		/// <summary>
		/// Private table containing all strings.
		/// </summary>
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string>
		{
			{ 34, "No circuit/channel available" },
			{ 38, "Network out of order" },
			{ 41, "Temporary failure" },
			{ 42, "Switching equipment congestion" },
			{ 43, "Access information discarded" },
			{ 44, "requested circuit/channel not available" },
			{ 47, "Resources unavailable, unspecified" }
		};
	}
}
