namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Q_HS_Mimo_TypeTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string text = string.Empty;
			if (!Q_HS_Mimo_TypeTable.table.TryGetValue(key, out text))
			{
				text = "DBC";
			}
			return text;
		}

		static Q_HS_Mimo_TypeTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "Inactive");
			dictionary.Add(1u, "Dual Flow");
			dictionary.Add(2u, "Dual Texture");
			dictionary.Add(3u, "Single Stream");
			dictionary.Add(4u, "Single MCS");
			dictionary.Add(5u, "Closed Loop MMSE");
			dictionary.Add(6u, "SUMIMO");
			dictionary.Add(7u, "Closed Loop");
			dictionary.Add(8u, "Rank 4");
			dictionary.Add(9u, "Tx Diversity");
			Q_HS_Mimo_TypeTable.table = dictionary;
		}
	}
}
