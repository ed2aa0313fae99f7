using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommGeneralizedSearcher_TdModeTable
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

		static QualcommGeneralizedSearcher_TdModeTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "TimingMode Acquisition");
			dictionary.Add(1u, "Spacing Draw");
			dictionary.Add(2u, "Pilot Strength");
			dictionary.Add(3u, "TimingMode Abort");
			table = dictionary;
		}
	}
}
