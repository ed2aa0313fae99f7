namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;

	
	/// <summary>
	/// The lookup table for the AdditionalUpdateParametersCsmt value
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AdditionalUpdateParametersCsmtTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>()
 		{
			{ 0x00, "No additional information"},
			{ 0x01, "CS fallback mobile terminating call"},
		};
	
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (table.TryGetValue(key, out result) == false)
			{	// not found
				result = "Undefined value";
			}
			return result;
		}
	}//class
}//namespace
