namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.L3;

	
	/// <summary>
	/// The lookup table for the Follow On Request value
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FollowOnRequestTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>()
 		{
			{0, "No follow-on request pending"},
		};
	
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (table.TryGetValue(key, out result) == false)
			{	// not found
				result = "Follow-on request pending";
			}
			return result;
		}
	}//class
}//namespace
