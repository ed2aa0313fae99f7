namespace NORRIRA.Decoder.Text.L3.Tables 
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Code generated lookup table class BC_UserInitiatedModificationIndication.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BC_UserInitiatedModificationIndicationTable
	{
		/// <summary>
		/// Looks up the value for a provided key. If value is missing, returns "Interpreted as "User initiated modification up to 4 TCH/F may be requested"".
		/// </summary>
		/// <param name="key">The key to look up.</param>
		/// <returns>If the value is missing, returns "Interpreted as "User initiated modification up to 4 TCH/F may be requested"".</returns>
		public static string Lookup(UInt32 key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Interpreted as \"User initiated modification up to 4 TCH/F may be requested\"";
			}
			return output;
		}

		/// <summary>
		/// Private table containing all strings.
		/// </summary>
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string>
		{
			{ 0, "User initiated modification not allowed/required/applicable" },
			{ 1, "User initiated modification up to 1 TCH/F allowed/may be requested" },
			{ 2, "User initiated modification up to 2 TCH/F allowed/may be requested" },
			{ 3, "User initiated modification up to 3 TCH/F allowed/may be requested" },
			{ 4, "User initiated modification up to 4 TCH/F allowed/may be requested" }
		};
	}
}
