namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.L3;

	
	/// <summary>
	/// The lookup table for the number of spare bits in the last octet
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NumberOfSpareBitsInLastOctetTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>()
 		{
			{1, "Bit 8 is spare and set to \"0\" in octet n"},
			{2, "Bits 7 and 8 are spare and set to \"0\" in octet n"},
			{3, "Bits 6 to 8(inclusive) are spare and set to \"0\" in octet n"},
			{4, "Bits 5 to 8(inclusive) are spare and set to \"0\" in octet n"},
			{5, "Bits 4 to 8(inclusive) are spare and set to \"0\" in octet n"},
			{6, "Bits 3 to 8(inclusive) are spare and set to \"0\" in octet n"},
			{7, "Bits 2 to 8(inclusive) are spare and set to \"0\" in octet n"},
		};
	
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (table.TryGetValue(key, out result) == false)
			{	// not found
				result = "This field carries no information about the number of spare bits in octet n";
			}
			return result;
		}
	}//class
}//namespace
