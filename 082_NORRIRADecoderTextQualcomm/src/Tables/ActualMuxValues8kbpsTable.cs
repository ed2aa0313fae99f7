using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ActualMuxValues8kbpsTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				text = "0";
			}
			return text;
		}

		static ActualMuxValues8kbpsTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "Rate Eight: 16 bits (1/8 frame rate FULL)");
			dictionary.Add(1u, "Rate 1: 171 bits");
			dictionary.Add(2u, "Rate 2: 80 bits");
			dictionary.Add(3u, "Rate 3: 40 bits");
			dictionary.Add(4u, "Rate Half: 80 bits (1/2 frame rate half)");
			dictionary.Add(5u, "Rate Quarter: 40 bits (1/4 frame rate half)");
			dictionary.Add(6u, "Rate Eighth: 16 bits (1/8 frame rate half)");
			dictionary.Add(7u, "Rate 1: 171 bits");
			dictionary.Add(8u, "Rate 2: 80 bits");
			dictionary.Add(9u, "Rate Half 8k 80 bits");
			dictionary.Add(10u, "Rate Half 8k 55 bits");
			dictionary.Add(11u, "RResult Addr117");
			dictionary.Add(12u, "SIGNING");
			dictionary.Add(13u, "RESULT_REQUEST");
			dictionary.Add(14u, "PgReportExt");
			dictionary.Add(15u, "PgReportExt");
			table = dictionary;
		}
	}
}
