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
	public static class IeMacDlBitrate
	{
		public static void FormatIE(this V.IeMacDlBitrate ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.Length);
			formatData.AddField("Transport Block Capacity", ie.TransportBlockCapacity);
			formatData.AddField("TB1 Received", ie.Tb1Received);
			formatData.AddField("TB2 Received", ie.Tb2Received);
			formatData.AddField("Max DL-SCH TB1 Size", ie.MaxDlTb1Size);
			formatData.AddField("Max DL-SCH TB2 Size", ie.MaxDlTb2Size);
			formatData.AddField("Empty TxTTI", ie.EmptyTxTti);
		}

		public static string GetValueText(this V.IeMacDlBitrate ie)
		{
			return string.Empty;
		}

		public static string GetName(this V.IeMacDlBitrate ie)
		{
			return "MAC DL Bitrate";
		}
	}
}
