using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CqiFormatIndicatorTable
	{
		private static Dictionary<CqiFormatIndicator, string> table = CreateTable();

		private static Dictionary<CqiFormatIndicator, string> CreateTable()
		{
			Dictionary<CqiFormatIndicator, string> dictionary = new Dictionary<CqiFormatIndicator, string>();
			dictionary.Add(CqiFormatIndicator.Subband, "Subband");
			dictionary.Add(CqiFormatIndicator.Wideband, "Wideband");
			return dictionary;
		}

		public static string Lookup(CqiFormatIndicator key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				text = ((!Enum.IsDefined(typeof(CqiFormatIndicator), key)) ? "undefined" : Enum.GetName(typeof(CqiFormatIndicator), key));
			}
			return text;
		}
	}
}
