using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3 {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSignallingConnectionRelease_va40ext_IEs {
		public static void FormatIE(
				this NORRIRA.Decoder.Messages.L3.IeSignallingConnectionRelease_va40ext_IEs ie,
				FormatData formatData,
				TextDecoderContext context) {
			if (ie.OptionalextendedWaitTime != null) {
				formatData.BeginIE("extendedWaitTime", IeExtendedWaitTime.GetValueText(ie.OptionalextendedWaitTime));
				IeExtendedWaitTime.FormatIE(ie.OptionalextendedWaitTime, formatData, context);
				formatData.EndIE();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSignallingConnectionRelease_va40ext_IEs ie) {
			 return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSignallingConnectionRelease_va40ext_IEs ie) {
			return "SignallingConnectionRelease_va40ext_IEs";
		}
	}
}
