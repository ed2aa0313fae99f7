using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;                         // For RankIndex

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RankIndexTable
	{
		private static Dictionary<RankIndex, string> table;

		public static string Lookup(RankIndex key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				if (Enum.IsDefined(typeof(RankIndex), key))
				{
					text = Enum.GetName(typeof(RankIndex), key);
				}
				else
				{
					text = StringDecoder.Decode("", 57258);
				}
			}
			return text;
		}

		static RankIndexTable()
		{
			Dictionary<RankIndex, string> dictionary = new Dictionary<RankIndex, string>();
			dictionary.Add(RankIndex.ONE, StringDecoder.Decode("", 41356));
			dictionary.Add(RankIndex.TWO, StringDecoder.Decode("", 50947));
			table = dictionary;
		}
	}
}
