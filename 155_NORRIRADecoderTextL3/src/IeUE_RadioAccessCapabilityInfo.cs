using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3 {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RadioAccessCapabilityInfo {
		public static void FormatIE(
				this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfo ie,
				FormatData formatData,
				TextDecoderContext context) {
			formatData.BeginIE("ue-RadioAccessCapability", IeUE_RadioAccessCapability.GetValueText(ie.ue_RadioAccessCapability));
			IeUE_RadioAccessCapability.FormatIE(ie.ue_RadioAccessCapability, formatData, context);
			formatData.EndIE();

			formatData.BeginIE("ue-RadioAccessCapability-v370ext", IeUE_RadioAccessCapability_v370ext.GetValueText(ie.ue_RadioAccessCapability_v370ext));
			IeUE_RadioAccessCapability_v370ext.FormatIE(ie.ue_RadioAccessCapability_v370ext, formatData, context);
			formatData.EndIE();

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfo ie) {
			 return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfo ie) {
			return "UE_RadioAccessCapabilityInfo";
		}
	}
}
