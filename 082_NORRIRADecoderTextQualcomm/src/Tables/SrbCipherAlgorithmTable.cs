using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;                         // For SrbCipherAlgorithm

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SrbCipherAlgorithmTable
	{
		private static Dictionary<SrbCipherAlgorithm, string> table;

		public static string Lookup(SrbCipherAlgorithm key)
		{
			string parameter = string.Empty;
			if (!table.TryGetValue(key, out parameter))
			{
				if (Enum.IsDefined(typeof(SrbCipherAlgorithm), key))
				{
					parameter = Enum.GetName(typeof(SrbCipherAlgorithm), key);
				}
				else
				{
					parameter = StringDecoder.Decode("", 57258);
				}
			}
			return parameter;
		}

		static SrbCipherAlgorithmTable()
		{
			Dictionary<SrbCipherAlgorithm, string> dictionary = new Dictionary<SrbCipherAlgorithm, string>();
			dictionary.Add(SrbCipherAlgorithm.NULLIFIED, StringDecoder.Decode("", 49741));
			dictionary.Add(SrbCipherAlgorithm.SNOW3G, StringDecoder.Decode("", 17380));
			dictionary.Add(SrbCipherAlgorithm.EEA2__AES, StringDecoder.Decode("", 41507));
			table = dictionary;
		}
	}
}
