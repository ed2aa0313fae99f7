namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;

	
	/// <summary>
	/// The lookup table for the DaylightSavingTime value
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DaylightSavingTimeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>()
 		{
			{ 0x00, "No adjustment for Daylight Saving Time"},
			{ 0x01, "+1 hour adjustment for Daylight Saving Time"},
			{ 0x02, "+2 hours adjustment for Daylight Saving Time"},
		};
	
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (table.TryGetValue(key, out result) == false)
			{	// not found
				result = "Reserved";
			}
			return result;
		}
	}//class
}//namespace
