namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;

	
	/// <summary>
	/// The lookup table for the TimeZoneAndTime-MonthNames value
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TimeZoneAndTime_MonthNamesTable
	{
		private static Dictionary<int, string> table = new Dictionary<int, string>()
 		{
			{1, "Jan"},
			{2, "Feb"},
			{3, "Mar"},
			{4, "Apr"},
			{5, "May"},
			{6, "Jun"},
			{7, "Jul"},
			{8, "Aug"},
			{9, "Sep"},
			{10, "Oct"},
			{11, "Nov"},
			{12, "Dec"}
		};
	
		public static string Lookup(int key)
		{
			string result = string.Empty;
			if (table.TryGetValue(key, out result) == false)
			{	// not found
				result = "???";
			}
			return result;
		}
	}//class
}//namespace
