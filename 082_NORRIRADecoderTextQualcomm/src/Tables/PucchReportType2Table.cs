using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PucchReportType2Table
	{
		private static Dictionary<PucchReportType2, string> table = CreateTable();

		private static Dictionary<PucchReportType2, string> CreateTable()
		{
			Dictionary<PucchReportType2, string> dictionary = new Dictionary<PucchReportType2, string>();
			dictionary.Add(PucchReportType2.No, "No");
			dictionary.Add(PucchReportType2.WidebandWithoutPrecodingMatrixIndicator, "WidebandWithoutPrecodingMatrixIndicator");
			dictionary.Add(PucchReportType2.WidebandWithSinglePrecodingMatrixIndicator, "WidebandWithSinglePrecodingMatrixIndicator");
			dictionary.Add(PucchReportType2.HigherHighLayerConfiguredBandwidthPart, "HigherHighLayerConfiguredBandwidthPart");
			dictionary.Add(PucchReportType2.LowerHighLayerConfiguredBandwidthPart, "LowerHighLayerConfiguredBandwidthPart");
			dictionary.Add(PucchReportType2.NetworkConfiguredSubband, "NetworkConfiguredSubband");
			dictionary.Add(PucchReportType2.WidebandFirstWideInfoMultipleSubbandsSecondWideband, "WidebandFirstWideInfoMultipleSubbandsSecondWideband");
			dictionary.Add(PucchReportType2.WidebandFirstWideInfoMutipleSubbandsSecondMultipleSubbandPmiForEachPrecodingMatrix, "WidebandFirstWideInfoMutipleSubbandsSecondMultipleSubbandPmiForEachPrecodingMatrix");
			dictionary.Add(PucchReportType2.WidebandAndSubbandForRank1, "WidebandAndSubbandForRank1");
			dictionary.Add(PucchReportType2.SubbandForRankGt1, "SubbandForRankGt1");
			return dictionary;
		}

		public static string Lookup(PucchReportType2 key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				while (true)
				{
					if (Enum.IsDefined(typeof(PucchReportType2), key))
					{
						text = Enum.GetName(typeof(PucchReportType2), key);
						break;
					}
					text = "undefined";
					break;
				}
			}
			return text;
		}
	}
}
