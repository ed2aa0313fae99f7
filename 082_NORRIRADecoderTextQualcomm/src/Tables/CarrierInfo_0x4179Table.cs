namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CarrierInfo_0x4179Table
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!CarrierInfo_0x4179Table.table.TryGetValue(key, out result))
			{
				result = "DBC";
			}
			return result;
		}

		static CarrierInfo_0x4179Table()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "Primary Carrier");
			dictionary.Add(1u, "Value 1");
			CarrierInfo_0x4179Table.table = dictionary;
		}
	}
}
