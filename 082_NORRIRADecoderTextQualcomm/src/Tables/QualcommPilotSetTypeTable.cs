using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommPilotSetTypeTable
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

		static QualcommPilotSetTypeTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "Pilot Set Type: Candidate Set");
			dictionary.Add(1u, "Pilot Set Type: Neighbor Set");
			dictionary.Add(2u, "Pilot Set Type: Remaining Set");
			dictionary.Add(3u, "Pilot Set Type: Finger Set");
			dictionary.Add(4u, "Pilot Set Type: FRAB Set");
			table = dictionary;
		}
	}
}
