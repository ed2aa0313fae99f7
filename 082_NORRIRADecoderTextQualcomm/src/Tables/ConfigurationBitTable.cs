using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ConfigurationBitTable
	{
		private static Dictionary<ConfigurationBit, string> table = CreateTable();

		private static Dictionary<ConfigurationBit, string> CreateTable()
		{
			Dictionary<ConfigurationBit, string> dictionary = new Dictionary<ConfigurationBit, string>();
			dictionary.Add(ConfigurationBit.No, "No");
			dictionary.Add(ConfigurationBit.Yes, "Yes");
			return dictionary;
		}

		public static string Lookup(ConfigurationBit key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				text = ((!Enum.IsDefined(typeof(ConfigurationBit), key)) ? "undefined" : Enum.GetName(typeof(ConfigurationBit), key));
			}
			return text;
		}
	}
}
