using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PCM_ICMP_TYPE11CODETable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = "";
			if (!PCM_ICMP_TYPE11CODETable.table.TryGetValue(key, out result))
			{
				result = "Reserved";
			}
			return result;
		}

		static PCM_ICMP_TYPE11CODETable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "Time to Live Exceeded in transit");
			dictionary.Add(1u, "Fragmentation reassembly");
			PCM_ICMP_TYPE11CODETable.table = dictionary;
		}
	}
}
