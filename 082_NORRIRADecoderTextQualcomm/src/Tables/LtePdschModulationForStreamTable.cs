using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LtePdschModulationForStreamTable
	{
		private static Dictionary<LtePdschModulationForStream, string> table = CreateTable();

		private static Dictionary<LtePdschModulationForStream, string> CreateTable()
		{
			Dictionary<LtePdschModulationForStream, string> dictionary = new Dictionary<LtePdschModulationForStream, string>();
			dictionary.Add(LtePdschModulationForStream.QPSK, "QPSK");
			dictionary.Add(LtePdschModulationForStream.Qam16, "16QAM");
			dictionary.Add(LtePdschModulationForStream.Qam64, "64QAM");
			return dictionary;
		}

		public static string Lookup(LtePdschModulationForStream key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				text = ((!Enum.IsDefined(typeof(LtePdschModulationForStream), key)) ? "undefined" : Enum.GetName(typeof(LtePdschModulationForStream), key));
			}
			return text;
		}
	}
}
