namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;

	
	/// <summary>
	/// The lookup table for the MmTimerUnit value
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MmTimerUnitTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>()
 		{
			{ 0x00, "Multiples of 2 seconds"},
			{ 0x01, "Multiples of 1 minute"},
			{ 0x02, "Multiples of decihours"},
			{ 0x07, "Timer is deactivated"},
		};
	
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (table.TryGetValue(key, out result) == false)
			{	// not found
				result = "Unspecified, treated as multiples of 1 minute";
			}
			return result;
		}
	}//class
}//namespace
