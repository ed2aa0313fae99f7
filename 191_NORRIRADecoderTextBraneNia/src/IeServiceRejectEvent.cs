using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.BraneNia {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeServiceRejectEvent
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeServiceRejectEvent ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("Length", ie.Length);
			formatData.BeginIE(IeEmmCause.GetName(ie.cause), IeEmmCause.GetValueText(ie.cause));
			ie.cause.FormatIE(formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeServiceRejectEvent ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeServiceRejectEvent ie) {
			return "Service Reject";
		}
	}
}
