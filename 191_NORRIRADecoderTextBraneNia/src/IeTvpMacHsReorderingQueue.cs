using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTvpMacHsReorderingQueue
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpMacHsReorderingQueue ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Queue ID", ie.QueueId);
			formatData.AddField("Next Expected TSN", ie.NextExpectedTSN);
			formatData.AddField("Receive Window Upper Edge", ie.ReceiveWindowUpperEdge);
			formatData.AddField("T1 TSN", ie.T1_TSN);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpMacHsReorderingQueue ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpMacHsReorderingQueue ie)
		{
			return "[TvpMacHsReorderingQueue]";
		}
	}
}
