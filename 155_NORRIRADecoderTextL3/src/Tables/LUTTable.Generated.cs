namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;

	
	/// <summary>
	/// The lookup table for the MM Location Update Type value
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LUTTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>()
 		{
			{0, "Normal location updating"},
			{1, "Periodic updating"},
			{2, "IMSI attach"}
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
