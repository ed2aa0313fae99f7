using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;                         // For LteAllFail

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LteAllFailTable
	{
		private static Dictionary<LteAllFail, string> table;

		public static string Lookup(LteAllFail key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				if (Enum.IsDefined(typeof(LteAllFail), key))
				{
					text = Enum.GetName(typeof(LteAllFail), key);
				}
				else
				{
					text = StringDecoder.Decode("", 57258);
				}
			}
			return text;
		}

		static LteAllFailTable()
		{
			Dictionary<LteAllFail, string> dictionary = new Dictionary<LteAllFail, string>();
			dictionary.Add(LteAllFail.BASED_ON_DEDICATED, StringDecoder.Decode("", 30584));
			dictionary.Add(LteAllFail.BASED_ON_RANDOM_ACCESS_PRINCIPLE, StringDecoder.Decode("", 50552));
			table = dictionary;
		}
	}
}
