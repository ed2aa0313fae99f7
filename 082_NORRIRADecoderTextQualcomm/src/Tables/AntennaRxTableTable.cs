namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AntennaRxTableTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string text = string.Empty;
			if (!AntennaRxTableTable.table.TryGetValue(key, out text))
			{
				text = "DIRECT_COMMAND";
			}
			return text;
		}

		static AntennaRxTableTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "MAIN_DIV_OFF");
			dictionary.Add(1u, "MAIN_DIV_ACTIVE");
			dictionary.Add(2u, "MAIN_DIV_PRIMARY");
			dictionary.Add(3u, "MAIN_DIV_2NDARY");
			AntennaRxTableTable.table = dictionary;
		}
	}
}
