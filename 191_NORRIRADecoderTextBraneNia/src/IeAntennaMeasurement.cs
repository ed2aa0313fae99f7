using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAntennaMeasurement
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeAntennaMeasurement ie, FormatData formatData, TextDecoderContext context) {
			formatData.BeginIE(IeRSRP.GetName(ie.rsrp), IeRSRP.GetValueText(ie.rsrp));
			ie.rsrp.FormatIE(formatData, context);
			formatData.EndIE();

			formatData.BeginIE(IeRSRQ.GetName(ie.rsrq), IeRSRQ.GetValueText(ie.rsrq));
			ie.rsrq.FormatIE(formatData, context);
			formatData.EndIE();

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeAntennaMeasurement ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeAntennaMeasurement ie) {
			return "Antenna Measurement";
		}
	}
}
