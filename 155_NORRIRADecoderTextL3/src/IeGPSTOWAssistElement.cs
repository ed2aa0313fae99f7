using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGPSTOWAssistElement
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGPSTOWAssistElement ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("satelliteID", ie.satelliteID);
			formatData.AddField("tlmWord", ie.tlmWord);
			formatData.AddField("antiSpoof", ie.antiSpoof);
			formatData.AddField("alert", ie.alert);
			formatData.AddField("tlmRsvdBits", ie.tlmRsvdBits);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGPSTOWAssistElement ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGPSTOWAssistElement ie)
		{
			return "GPSTOWAssistElement";
		}
	}
}
