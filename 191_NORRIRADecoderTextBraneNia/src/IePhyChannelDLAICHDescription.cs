using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePhyChannelDLAICHDescription
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelDLAICHDescription ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Channel Code", ie.ChannelCode);
			formatData.AddField("STTD Indicator", ie.STTDInd);
			formatData.AddField("AICH Transmission Timing", ie.AICHTransTim);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelDLAICHDescription ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelDLAICHDescription ie)
		{
			return "[PhyChannelDLAICHDescription]";
		}
	}
}
