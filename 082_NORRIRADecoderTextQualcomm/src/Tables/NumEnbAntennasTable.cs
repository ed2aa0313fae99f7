using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;                         // For NumEnbAntennas

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NumEnbAntennasTable
	{
		private static Dictionary<NumEnbAntennas, string> table;

		public static string Lookup(NumEnbAntennas key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				if (Enum.IsDefined(typeof(NumEnbAntennas), key))
				{
					text = Enum.GetName(typeof(NumEnbAntennas), key);
				}
				else
				{
					text = StringDecoder.Decode("", 57258);
				}
			}
			return text;
		}

		static NumEnbAntennasTable()
		{
			Dictionary<NumEnbAntennas, string> dictionary = new Dictionary<NumEnbAntennas, string>();
			dictionary.Add(NumEnbAntennas.ANTENNAS_1, StringDecoder.Decode("", 28622));
			dictionary.Add(NumEnbAntennas.ANTENNAS_2, StringDecoder.Decode("", 38608));
			table = dictionary;
		}
	}
}
