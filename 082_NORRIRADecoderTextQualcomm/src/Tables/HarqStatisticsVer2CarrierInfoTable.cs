namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.Qualcomm;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class HarqStatisticsVer2CarrierInfoTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!HarqStatisticsVer2CarrierInfoTable.table.TryGetValue(key, out result))
			{
				result = "DBC";
			}
			return result;
		}

		static HarqStatisticsVer2CarrierInfoTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "Carrier 1");
			dictionary.Add(1u, "Carrier 2");
			dictionary.Add(2u, "Carrier 1+2");
			dictionary.Add(3u, "Carrier 1+4");
			HarqStatisticsVer2CarrierInfoTable.table = dictionary;
		}
	}
}
