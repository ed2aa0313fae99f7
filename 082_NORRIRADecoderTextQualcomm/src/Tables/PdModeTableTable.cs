namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PdModeTableTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!PdModeTableTable.table.TryGetValue(key, out result))
			{
				result = "DIRECT_COMMAND";
			}
			return result;
		}

		static PdModeTableTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "TARGET_STATE");
			dictionary.Add(1u, "PD_INFO");
			dictionary.Add(2u, "PD_SET");
			dictionary.Add(3u, "PD_SYM");
			PdModeTableTable.table = dictionary;
		}
	}
}
