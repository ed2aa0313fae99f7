using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRbInfoUl
	{
        public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeRbInfoUl ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.AddField("UL_RLC_Mode", ie.UlRlcMode);
            formatData.AddField("PDU_Size", ie.PduSize);
            formatData.AddField("SDU_Discard_Mode", ie.SduDiscardMode);
            formatData.AddField("Transmission_Window_Size", ie.TransWinSize);
            formatData.AddField("MaxRst", ie.MaxRst);
            formatData.AddField("Poll_PDU", ie.PollPdu);
            formatData.AddField("time_Poll_Periodic", ie.TimePollPeriodic);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeRbInfoUl ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeRbInfoUl ie)
		{
			return "上行RLC参数";
		}
	}
}
