using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRbInfoDl
	{
        public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeRbInfoDl ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.AddField("DL_RLC_Mode", ie.DlRlcMode);
            formatData.AddField("Reception_Window_Size", ie.RecWindowSize);
            formatData.AddField("time_Status_Periodic", ie.TimerStatusPeriodic);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeRbInfoDl ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeRbInfoDl ie)
		{
			return "下行RLC参数";
		}
	}
}
