using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRrcTimeoutIndication
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRrcTimeoutIndication ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("Length", ie.Length);
			formatData.AddField("Timer Id", string.Format("T{0}", ie.TimerId + 300));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRrcTimeoutIndication ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRrcTimeoutIndication ie) {
			return "RrcTimeout Indication";
		}
	}
}
