using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommEvdoOvhdMsgStateTable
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

		static QualcommEvdoOvhdMsgStateTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "CONN_CLOSED ");
			dictionary.Add(1u, "OPENING_NO_OVHD ");
			dictionary.Add(2u, "OPEN");
			dictionary.Add(3u, "CLOSING ");
			dictionary.Add(4u, "OPENING_NO_NET_MODEL ");
			dictionary.Add(5u, "INACTIVE");
			table = dictionary;
		}
	}
}
