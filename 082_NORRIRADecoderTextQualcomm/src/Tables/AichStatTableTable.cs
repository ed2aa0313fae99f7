namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AichStatTableTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string text = string.Empty;
			if (!AichStatTableTable.table.TryGetValue(key, out text))
			{
				text = "DIRECT_COMMAND";
			}
			return text;
		}

		static AichStatTableTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "ENABLE");
			dictionary.Add(1u, "STAT");
			dictionary.Add(2u, "DISABLE");
			dictionary.Add(3u, "ENHANCE_STAT");
			dictionary.Add(4u, "TARGET_STATE");
			AichStatTableTable.table = dictionary;
		}
	}
}
