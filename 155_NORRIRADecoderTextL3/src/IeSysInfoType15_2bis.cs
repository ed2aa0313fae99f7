using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3 {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType15_2bis {
		public static void FormatIE(
				this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_2bis ie,
				FormatData formatData,
				TextDecoderContext context) {
			formatData.BeginIE("ue-positioning-GANSS-navigationModel", IeUE_Positioning_GANSS_NavigationModel.GetValueText(ie.ue_positioning_GANSS_navigationModel));
			IeUE_Positioning_GANSS_NavigationModel.FormatIE(ie.ue_positioning_GANSS_navigationModel, formatData, context);
			formatData.EndIE();

			if (ie.OptionalnonCriticalExtensions != null) {
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_2bis ie) {
			 return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_2bis ie) {
			return "SysInfoType15_2bis";
		}
	}
}
