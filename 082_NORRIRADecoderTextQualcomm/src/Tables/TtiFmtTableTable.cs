namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TtiFmtTableTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string text = string.Empty;
			if (!TtiFmtTableTable.table.TryGetValue(key, out text))
			{
				text = "DIRECT_COMMAND";
			}
			return text;
		}

		static TtiFmtTableTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "NORMAL");
			dictionary.Add(1u, "SHORT");
			dictionary.Add(2u, "LONGTTI_SHORTTTI_FMT1");
			dictionary.Add(3u, "DUALTTI_SHORTTTI_FMT1");
			TtiFmtTableTable.table = dictionary;
		}
	}
}
