using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommParqReceivedTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (table.TryGetValue(key, out result))
			{
				return result;
			}
			result = "0";
			return result;
		}

		static QualcommParqReceivedTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "Parq Not Received ");
			dictionary.Add(1u, "Parq Received ");
			table = dictionary;
		}
	}
}
