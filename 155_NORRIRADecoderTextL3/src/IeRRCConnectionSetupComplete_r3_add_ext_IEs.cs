using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3 {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionSetupComplete_r3_add_ext_IEs {
		public static void FormatIE(
				this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_r3_add_ext_IEs ie,
				FormatData formatData,
				TextDecoderContext context) {
			if (ie.OptionalrrcConnectionSetupComplete_v650ext != null) {
				formatData.BeginIE("rrcConnectionSetupComplete-v650ext", IeRRCConnectionSetupComplete_v650ext_IEs.GetValueText(ie.OptionalrrcConnectionSetupComplete_v650ext));
				IeRRCConnectionSetupComplete_v650ext_IEs.FormatIE(ie.OptionalrrcConnectionSetupComplete_v650ext, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalv680NonCriticalExtensions != null) {
				formatData.BeginIE("rrcConnectionSetupComplete-v680ext", IeRRCConnectionSetupComplete_v680ext_IEs.GetValueText(ie.Optionalv680NonCriticalExtensions.rrcConnectionSetupComplete_v680ext));
				IeRRCConnectionSetupComplete_v680ext_IEs.FormatIE(ie.Optionalv680NonCriticalExtensions.rrcConnectionSetupComplete_v680ext, formatData, context);
				formatData.EndIE();

				if (ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions != null) {
					formatData.BeginIE("rrcConnectionSetupComplete-v7e0ext", IeRRCConnectionSetupComplete_v7e0ext_IEs.GetValueText(ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.rrcConnectionSetupComplete_v7e0ext));
					IeRRCConnectionSetupComplete_v7e0ext_IEs.FormatIE(ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.rrcConnectionSetupComplete_v7e0ext, formatData, context);
					formatData.EndIE();

					if (ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions != null) {
						formatData.BeginIE("rrcConnectionSetupComplete-v7f0ext", IeRRCConnectionSetupComplete_v7f0ext_IEs.GetValueText(ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.rrcConnectionSetupComplete_v7f0ext));
						IeRRCConnectionSetupComplete_v7f0ext_IEs.FormatIE(ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.rrcConnectionSetupComplete_v7f0ext, formatData, context);
						formatData.EndIE();

						if (ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalva40NonCriticalExtensions != null) {
							formatData.BeginIE("rrcConnectionSetupCompleteBand-va40ext", IeRRCConnectionSetupCompleteBand_va40ext_IEs.GetValueText(ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalva40NonCriticalExtensions.rrcConnectionSetupCompleteBand_va40ext));
							IeRRCConnectionSetupCompleteBand_va40ext_IEs.FormatIE(ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalva40NonCriticalExtensions.rrcConnectionSetupCompleteBand_va40ext, formatData, context);
							formatData.EndIE();

							if (ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalva40NonCriticalExtensions.OptionalnonCriticalExtensions != null) {
							}
						}
					}
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_r3_add_ext_IEs ie) {
			 return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_r3_add_ext_IEs ie) {
			return "RRCConnectionSetupComplete_r3_add_ext_IEs";
		}
	}
}
