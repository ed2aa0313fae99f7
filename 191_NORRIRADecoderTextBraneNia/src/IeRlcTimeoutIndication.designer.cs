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
	public static class IeRlcTimeoutIndication
	{
		public static void FormatIE(this V.IeRlcTimeoutIndication ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.Length);
			formatData.AddField("Timer Id", ie.TimerId);
		}

		public static string GetValueText(this V.IeRlcTimeoutIndication ie)
		{
			return string.Empty;
		}

		public static string GetName(this V.IeRlcTimeoutIndication ie)
		{
			return "RLC Timeout Indication";
		}
	}
}
