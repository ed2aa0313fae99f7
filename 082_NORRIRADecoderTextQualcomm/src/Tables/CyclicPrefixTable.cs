using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CyclicPrefixTable
	{
		private static Dictionary<CyclicPrefix, string> table = CreateTable();

		private static Dictionary<CyclicPrefix, string> CreateTable()
		{
			Dictionary<CyclicPrefix, string> dictionary = new Dictionary<CyclicPrefix, string>();
			dictionary.Add(CyclicPrefix.Normal, "Normal");
			dictionary.Add(CyclicPrefix.Extended, "Extended");
			return dictionary;
		}

		public static string Lookup(CyclicPrefix key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				if (!Enum.IsDefined(typeof(CyclicPrefix), key))
				{
					text = "undefined";
				}
				else
				{
					text = Enum.GetName(typeof(CyclicPrefix), key);
				}
			}
			return text;
		}
	}
}
