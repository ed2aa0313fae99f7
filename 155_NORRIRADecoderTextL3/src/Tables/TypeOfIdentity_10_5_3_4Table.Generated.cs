namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;

	
	/// <summary>
	/// The lookup table for the TypeOfIdentity-10.5.3.4 value
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TypeOfIdentity_10_5_3_4Table
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>()
 		{
			{ 0x01, "IMSI"},
			{ 0x02, "IMEI"},
			{ 0x03, "IMEISV"},
			{ 0x04, "TMSI"},
			{ 0x05, "P-TMSI, RAI, P-TMSI signature"},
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
