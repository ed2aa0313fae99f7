namespace NORRIRA.Decoder.Text.L3.Tables 
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Code generated lookup table class AlertingPatternValue.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AlertingPatternValueTable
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
			{ 0, "Alerting pattern 1 (alerting level 0)" },
			{ 1, "Alerting pattern 2 (alerting level 1)" },
			{ 2, "Alerting pattern 3 (alerting level 2)" },
			{ 4, "Alerting pattern 5 (alerting category 1)" },
			{ 5, "Alerting pattern 6 (alerting category 2)" },
			{ 6, "Alerting pattern 7 (alerting category 3)" },
			{ 7, "Alerting pattern 8 (alerting category 4)" },
			{ 8, "Alerting pattern 9 (alerting category 5)" }
		};
	}
}
