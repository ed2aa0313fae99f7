namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Q_HSUPA_AG_SCOPETable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!Q_HSUPA_AG_SCOPETable.table.TryGetValue(key, out result))
			{
				result = "DIRECT_COMMAND";
			}
			return result;
		}

		static Q_HSUPA_AG_SCOPETable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "PER_HARQ_PROCESS_ID");
			dictionary.Add(1u, "Value 1");
			Q_HSUPA_AG_SCOPETable.table = dictionary;
		}
	}
}
