namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.L3;

	
	/// <summary>
	/// The lookup table for the AddCI value
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AddCITable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>()
 		{
			{0, "The MS should not add the letters for the Country's Initials to the text string"},
		};
	
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (table.TryGetValue(key, out result) == false)
			{	// not found
				result = "The MS should add the letters for the Country's Initials and a separator";
			}
			return result;
		}
	}//class
}//namespace
