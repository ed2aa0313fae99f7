namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Q_HsdpaConfig_ActionTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!Q_HsdpaConfig_ActionTable.table.TryGetValue(key, out result))
			{
				result = "DBC";
			}
			return result;
		}

		static Q_HsdpaConfig_ActionTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "FREQUENCY_CONFIG");
			dictionary.Add(1u, "DIVERSITY_CONFIG");
			dictionary.Add(2u, "BARKER_CONFIG");
			Q_HsdpaConfig_ActionTable.table = dictionary;
		}
	}
}
