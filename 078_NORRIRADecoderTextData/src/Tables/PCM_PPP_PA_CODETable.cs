using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PCM_PPP_PA_CODETable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = "";
			if (!PCM_PPP_PA_CODETable.table.TryGetValue(key, out result))
			{
				result = "Reserved";
			}
			return result;
		}

		static PCM_PPP_PA_CODETable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(1u, "PAP");
			dictionary.Add(2u, "CHAP");
			dictionary.Add(3u, "EAP");
			PCM_PPP_PA_CODETable.table = dictionary;
		}
	}
}
