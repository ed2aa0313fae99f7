namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;

	
	/// <summary>
	/// The lookup table for the CodingScheme value
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CodingSchemeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>()
 		{
			{ 0x00, "Cell Broadcast data coding scheme, GSM default alphabet, language unspecified, defined in GSM 03.38"},
			{ 0x01, "UCS2 (16 bit)"},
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
