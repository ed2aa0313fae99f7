using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMacHsHeader
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeMacHsHeader ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("队列ID", ie.QueueId);
			formatData.AddField("TSN", ie.Tsn);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeMacHsHeader ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeMacHsHeader ie)
		{
			return "MAC-hs PDU标头";
		}
	}
}
