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
	public static class IeSoundingRSConfig
	{
		public static void FormatIE(this V.IeSoundingRSConfig ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Sounding Bw", ie.SRSBandwidth);
			formatData.AddField("Sounding SF Cfg", ie.SRSSubframeConfig);
			formatData.AddField("Simultaneous ACK/SR/SRS Tx", ie.SimultaneousACK_or_SRS_TxStatus);
		}

		public static string GetValueText(this V.IeSoundingRSConfig ie)
		{
			return string.Empty;
		}

		public static string GetName(this V.IeSoundingRSConfig ie)
		{
			return "SoundingRS Configuration";
		}
	}
}
