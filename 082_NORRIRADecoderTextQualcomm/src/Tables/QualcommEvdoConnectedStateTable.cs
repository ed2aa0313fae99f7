using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommEvdoConnectedStateTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (table.TryGetValue(key, out result))
			{
				return result;
			}
			return "0";
		}

		static QualcommEvdoConnectedStateTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "CONN_CLOSED ");
			dictionary.Add(1u, "OPENING_NO_TRAFFIC_CHANNEL ");
			table = dictionary;
		}
	}
}
