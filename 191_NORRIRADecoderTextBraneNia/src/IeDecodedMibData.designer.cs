using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using V = NORRIRA.Decoder.Messages.BraneNia;
using T = NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDecodedMibData
	{
		public static void FormatIE(this V.IeDecodedMibData ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.Length);
			formatData.AddField("EARFCN DL", ie.EarfcnDl);
			formatData.AddField("Cell Id", ie.CellId);
			formatData.AddField("CRC Result", string.Format("{0} ({1})", ie.CrcResult, T.CrcResultTable.Lookup(ie.CrcResult)));
			formatData.AddField("DL Bandwidth", string.Format("{0} ({1})", ie.DlBandwidth, T.RbBandwidthTable.Lookup(ie.DlBandwidth)));
			formatData.AddField("Number of Tx Antennas", string.Format("{0} ({1})", ie.NumberOfTxAntennas, T.NumTxAntennasTable.Lookup(ie.NumberOfTxAntennas)));
			formatData.AddField("SFN", ie.SystemFrameNumber);
			formatData.AddField("PHICH Duration", string.Format("{0} ({1})", ie.PhichDuration, T.PhichDurationTable.Lookup(ie.PhichDuration)));
			formatData.AddField("PHICH Resource", string.Format("{0} ({1})", ie.PhichResource, T.PhichResourceTable.Lookup(ie.PhichResource)));
		}

		public static string GetValueText(this V.IeDecodedMibData ie)
		{
			return string.Empty;
		}

		public static string GetName(this V.IeDecodedMibData ie)
		{
			return "Decoded MIB Data";
		}
	}
}
