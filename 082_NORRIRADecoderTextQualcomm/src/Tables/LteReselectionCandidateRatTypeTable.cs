using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LteReselectionCandidateRatTypeTable
	{
		private static Dictionary<LteReselectionCandidateRatType, string> table = CreateTable();

		private static Dictionary<LteReselectionCandidateRatType, string> CreateTable()
		{
			Dictionary<LteReselectionCandidateRatType, string> dictionary = new Dictionary<LteReselectionCandidateRatType, string>();
			dictionary.Add(LteReselectionCandidateRatType.Unknown, "Unknown_Rat");
			dictionary.Add(LteReselectionCandidateRatType.GSM, "GSM");
			dictionary.Add(LteReselectionCandidateRatType.UMTS, "UMTS");
			dictionary.Add(LteReselectionCandidateRatType.CDMA, "CDMA");
			dictionary.Add(LteReselectionCandidateRatType.LTE, "LTE");
			dictionary.Add(LteReselectionCandidateRatType.TDSCDMA, "TDSCDMA");
			return dictionary;
		}

		public static string Lookup(LteReselectionCandidateRatType key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				text = ((!Enum.IsDefined(typeof(LteReselectionCandidateRatType), key)) ? "undefined" : Enum.GetName(typeof(LteReselectionCandidateRatType), key));
			}
			return text;
		}
	}
}
