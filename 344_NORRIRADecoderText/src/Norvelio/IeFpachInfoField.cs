using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFpachInfoField
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeFpachInfoField ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("区分码", ie.SignatureReferenceNumber);
            formatData.AddField("虚拟帧号", ie.RelativeSubFrameNumber);
            formatData.AddField("UpPCH开始位置", ie.ReceivedUpPchStartPosition);                
            formatData.AddField("用于RACH的TxPowerLevel控制命令", ie.TxPowerLevelCommandForRach);    
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeFpachInfoField ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeFpachInfoField ie)
		{
			return "随机接入信道信息域";
		}
	}
}
