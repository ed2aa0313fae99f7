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
	public static class IeTrChBitrate
	{
		public static void FormatIE(this V.IeTrChBitrate ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.Length);
			formatData.AddField("Direction", string.Format("{0} ({1})", ie.Direction, T.DOWNLINK_UPLINKTable.Lookup(ie.Direction)));
			formatData.AddField("TrCH Id", ie.TrChId);
			formatData.AddField("CRC Errors (DL) / Unused (UL)", ie.CrcErrorsDLOrUnusedUL);
			formatData.AddField("Number of Blocks", ie.NumberOfBlocks);
			formatData.AddField("Number of Bytes", ie.NumberOfBytes);
		}

		public static string GetValueText(this V.IeTrChBitrate ie)
		{
			return string.Empty;
		}

		public static string GetName(this V.IeTrChBitrate ie)
		{
			return "TrCH Bitrate";
		}
	}
}
