using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Internal;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQualcommLteLlSssResultSample
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Version", ie.Version);
			if (ie.OptionalVersion1 != null)
			{
				formatData.AddField("NumBarredCells", ie.OptionalVersion1.NumberOfBarredCells);
				string text = string.Empty;
				if (ie.OptionalVersion1.BarredCells != null)
				{
					formatData.BeginArray("BarredCells", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample.TagVersion1.BarredCellsElement current in ie.OptionalVersion1.BarredCells)
					{
						formatData.BeginArrayItem(text);
						formatData.AddField("BarredCellId", current.BarredCellId);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("NumDetectedCells", ie.OptionalVersion1.NumberOfDetectedCells);
				string text2 = string.Empty;
				if (ie.OptionalVersion1.DetectedCells != null)
				{
					formatData.BeginArray("DetectedCells", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample.TagVersion1.DetectedCellsElement current2 in ie.OptionalVersion1.DetectedCells)
					{
						formatData.BeginArrayItem(text2);
						formatData.AddField("Power", string.Format("{0}dBm", 10.0 * Math.Log10((double)current2.SssPeakValue / 256.0)));
						formatData.AddField("SssPosition", current2.SssPosition);
						string text3 = string.Empty;
						text3 = string.Format("[0x{0:X}]", LteCyclicPrefixTable.Lookup(current2.CyclicPrefixUsed));
						formatData.AddField("CyclicPrefixUsed", text3);
						string text4 = string.Empty;
						text4 = string.Format("[0x{0:X}]", current2.HalfFrameHypothesis);
						formatData.AddField("HalfFrameHypothesis", text4);
						formatData.AddField("CellId", current2.CellId);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			if (ie.OptionalVersion2 != null)
			{
				formatData.AddField("NumBarredCells", ie.OptionalVersion2.NumberOfBarredCells);
				string text5 = string.Empty;
				if (ie.OptionalVersion2.BarredCells != null)
				{
					formatData.BeginArray("BarredCells", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample.TagVersion2.BarredCellsElement current3 in ie.OptionalVersion2.BarredCells)
					{
						formatData.BeginArrayItem(text5);
						formatData.AddField("BarredCellId", current3.BarredCellId);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("NumDetectedCells", ie.OptionalVersion2.NumberOfDetectedCells);
				string text6 = string.Empty;
				if (ie.OptionalVersion2.DetectedCells != null)
				{
					formatData.BeginArray("DetectedCells", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample.TagVersion2.DetectedCellsElement current4 in ie.OptionalVersion2.DetectedCells)
					{
						formatData.BeginArrayItem(text6);
						formatData.AddField("Power", string.Format("{0}dBm", 10.0 * Math.Log10((double)current4.SssPeakValue / 256.0)));
						formatData.AddField("CellId", current4.CellId);
						string text7 = string.Empty;
						text7 = string.Format("[0x{0:X}]", LteCyclicPrefixTable.Lookup(current4.CyclicPrefixUsed));
						formatData.AddField("CyclicPrefixUsed", text7);
						string text8 = string.Empty;
						text8 = string.Format("[0x{0:X}]", current4.HalfFrameHypothesis);
						formatData.AddField("HalfFrameHypothesis", text8);
						formatData.AddField("EARFCN", current4.EARFCN);
						formatData.AddField("Power", current4.Power);
						formatData.AddField("Rx0LNAOffset", current4.Rx0LNAOffset);
						formatData.AddField("Rx1LNAOffset", current4.Rx1LNAOffset);
						formatData.AddField("Boundary", current4.Boundary);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			if (ie.OptionalVersion21 != null)
			{
				formatData.AddField("NumBarredCells", ie.OptionalVersion21.NumberOfBarredCells);
				string text9 = string.Empty;
				if (ie.OptionalVersion21.BarredCells != null)
				{
					formatData.BeginArray("BarredCells", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample.TagVersion21.BarredCellsElement current5 in ie.OptionalVersion21.BarredCells)
					{
						formatData.BeginArrayItem(text9);
						formatData.AddField("BarredCellId", current5.BarredCellId);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("NumDetectedCells", ie.OptionalVersion21.NumberOfDetectedCells);
				string text10 = string.Empty;
				if (ie.OptionalVersion21.DetectedCells != null)
				{
					formatData.BeginArray("DetectedCells", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample.TagVersion21.DetectedCellsElement current6 in ie.OptionalVersion21.DetectedCells)
					{
						formatData.BeginArrayItem(text10);
						formatData.AddField("Power", string.Format("{0}dBm", 10.0 * Math.Log10((double)current6.SssPeakValue / 256.0)));
						formatData.AddField("CellId", current6.CellId);
						string text11 = string.Empty;
						text11 = string.Format("[0x{0:X}]", LteCyclicPrefixTable.Lookup(current6.CyclicPrefixUsed));
						formatData.AddField("CyclicPrefixUsed", text11);
						string text12 = string.Empty;
						text12 = string.Format("[0x{0:X}]", current6.HalfFrameHypothesis);
						formatData.AddField("HalfFrameHypothesis", text12);
						formatData.AddField("EARFCN", current6.EARFCN);
						formatData.AddField("Rx0LNAOffset", current6.Rx0LNAOffset);
						formatData.AddField("Rx1LNAOffset", current6.Rx1LNAOffset);
						formatData.AddField("Boundary", current6.Boundary);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			if (ie.OptionalVersion22 != null)
			{
				formatData.AddField("NumBarredCells", ie.OptionalVersion22.NumberOfBarredCells);
				string text13 = string.Empty;
				if (ie.OptionalVersion22.BarredCells != null)
				{
					formatData.BeginArray("BarredCells", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample.TagVersion22.BarredCellsElement current7 in ie.OptionalVersion22.BarredCells)
					{
						formatData.BeginArrayItem(text13);
						formatData.AddField("BarredCellId", current7.BarredCellId);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("NumDetectedCells", ie.OptionalVersion22.NumberOfDetectedCells);
				string text14 = string.Empty;
				if (ie.OptionalVersion22.DetectedCells != null)
				{
					formatData.BeginArray("DetectedCells", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample.TagVersion22.DetectedCellsElement current8 in ie.OptionalVersion22.DetectedCells)
					{
						formatData.BeginArrayItem(text14);
						formatData.AddField("Power", string.Format("{0}dBm", 10.0 * Math.Log10((double)current8.SssPeakValue / 256.0)));
						formatData.AddField("CellId", current8.CellId);
						string text15 = string.Empty;
						text15 = string.Format("[0x{0:X}]", LteCyclicPrefixTable.Lookup(current8.CyclicPrefixUsed));
						formatData.AddField("CyclicPrefixUsed", text15);
						string text16 = string.Empty;
						text16 = string.Format("[0x{0:X}]", current8.HalfFrameHypothesis);
						formatData.AddField("HalfFrameHypothesis", text16);
						formatData.AddField("EARFCN", current8.EARFCN);
						formatData.AddField("Rx0LNAOffset", current8.Rx0LNAOffset);
						formatData.AddField("Rx1LNAOffset", current8.Rx1LNAOffset);
						formatData.AddField("Boundary", current8.Boundary);
						formatData.AddField("MinFrameBoundary", current8.MinFrameBoundary);
						formatData.AddField("MaxFrameBoundary", current8.MaxFrameBoundary);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			if (ie.OptionalVersion41 != null)
			{
				formatData.AddField("NumBarredCells", ie.OptionalVersion41.NumberOfBarredCells);
				string text17 = string.Empty;
				if (ie.OptionalVersion41.BarredCells != null)
				{
					formatData.BeginArray("BarredCells", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample.TagVersion41.BarredCellsElement current9 in ie.OptionalVersion41.BarredCells)
					{
						formatData.BeginArrayItem(text17);
						formatData.AddField("BarredCellId", current9.BarredCellId);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("NumDetectedCells", ie.OptionalVersion41.NumberOfDetectedCells);
				formatData.AddField("NumIcCells", ie.OptionalVersion41.NumberOfIcCells);
				formatData.AddField("NumReDetectedCells", ie.OptionalVersion41.NumberOfRedetectedCells);
				string text18 = string.Empty;
				if (ie.OptionalVersion41.DetectedCells != null)
				{
					formatData.BeginArray("DetectedCells", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample.TagVersion41.DetectedCellsElement current10 in ie.OptionalVersion41.DetectedCells)
					{
						formatData.BeginArrayItem(text18);
						formatData.AddField("Power", string.Format("{0}dBm", 10.0 * Math.Log10((double)current10.SssPeakValue / 256.0)));
						formatData.AddField("CellId", current10.CellId);
						string text19 = string.Empty;
						text19 = string.Format("[0x{0:X}]", LteCyclicPrefixTable.Lookup(current10.CyclicPrefixUsed));
						formatData.AddField("CyclicPrefixUsed", text19);
						string text20 = string.Empty;
						text20 = string.Format("[0x{0:X}]", current10.HalfFrameHypothesis);
						formatData.AddField("HalfFrameHypothesis", text20);
						formatData.AddField("EARFCN", current10.EARFCN);
						formatData.AddField("Rx0LNAOffset", current10.Rx0LNAOffset);
						formatData.AddField("Rx1LNAOffset", current10.Rx1LNAOffset);
						formatData.AddField("Boundary", current10.Boundary);
						formatData.AddField("MinFrameBoundary", current10.MinFrameBoundary);
						formatData.AddField("MaxFrameBoundary", current10.MaxFrameBoundary);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				string text21 = string.Empty;
				if (ie.OptionalVersion41.IcCells != null)
				{
					formatData.BeginArray("IcCells", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample.TagVersion41.IcCellsElement current11 in ie.OptionalVersion41.IcCells)
					{
						formatData.BeginArrayItem(text21);
						formatData.AddField("SINR", current11.Sinr);
						formatData.AddField("MinSINR", current11.MinSinr);
						formatData.AddField("MaxSINR", current11.MaxSinr);
						formatData.AddField("CellId", current11.CellId);
						formatData.AddField("EARFCN", current11.EARFCN);
						formatData.AddField("Power", current11.Power);
						formatData.AddField("MinPower", current11.MinPower);
						formatData.AddField("MaxPower", current11.MaxPower);
						formatData.AddField("Rx0LNAOffset", current11.Rx0LNAOffset);
						formatData.AddField("Rx1LNAOffset", current11.Rx1LNAOffset);
						formatData.AddField("Boundary", current11.Boundary);
						formatData.AddField("MinFrameBoundary", current11.MinFrameBoundary);
						formatData.AddField("MaxFrameBoundary", current11.MaxFrameBoundary);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				string text22 = string.Empty;
				if (ie.OptionalVersion41.RedetectedCells != null)
				{
					formatData.BeginArray("RedetectedCells", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample.TagVersion41.RedetectedCellsElement current12 in ie.OptionalVersion41.RedetectedCells)
					{
						formatData.BeginArrayItem(text22);
						formatData.AddField("CellId", current12.CellId);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlSssResultSample ie)
		{
			return "Qualcomm LTE LL SSS Result Sample";
		}
	}
}
