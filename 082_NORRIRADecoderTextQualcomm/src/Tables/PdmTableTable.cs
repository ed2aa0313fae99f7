namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PdmTableTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!PdmTableTable.table.TryGetValue(key, out result))
			{
				result = "DIRECT_COMMAND";
			}
			return result;
		}

		static PdmTableTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "ENABLE");
			dictionary.Add(1u, "DISABLE");
			dictionary.Add(2u, "LBDCOMPLETED");
			PdmTableTable.table = dictionary;
		}
	}
}
