using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommEvDoSessionAttemptVer2ResultTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string text = string.Empty;
			if (table.TryGetValue(key, out text))
			{
				return text;
			}
			text = "0";
			return text;
		}

		static QualcommEvDoSessionAttemptVer2ResultTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "SETUP_SUCCESS");
			dictionary.Add(1u, "SETUP_FAILURE_INIT_TIMEOUT");
			table = dictionary;
		}
	}
}
