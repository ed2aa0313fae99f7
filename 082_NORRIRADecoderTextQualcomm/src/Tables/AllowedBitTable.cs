using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AllowedBitTable
	{
		private static Dictionary<AllowedBit, string> table = CreateTable();

		private static Dictionary<AllowedBit, string> CreateTable()
		{
			Dictionary<AllowedBit, string> dictionary = new Dictionary<AllowedBit, string>();
			dictionary.Add(AllowedBit.No, "No");
			dictionary.Add(AllowedBit.Yes, "Yes");
			return dictionary;
		}

		public static string Lookup(AllowedBit key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				text = ((!Enum.IsDefined(typeof(AllowedBit), key)) ? "undefined" : Enum.GetName(typeof(AllowedBit), key));
			}
			return text;
		}
	}
}
