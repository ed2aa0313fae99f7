using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeOtherConfig_r9
	{
		public static void FormatIE(this Messages.L3Eps.IeOtherConfig_r9 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalreportProximityConfig_r9 != null)
			{
				formatData.BeginIE("reportProximityConfig-r9", IeReportProximityConfig_r9.GetValueText(ie.OptionalreportProximityConfig_r9));
				IeReportProximityConfig_r9.FormatIE(ie.OptionalreportProximityConfig_r9, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalExtension == null)
			{
				return;
			}
			if (ie.OptionalExtension.OptionalVersionBlock54 != null)
			{
				if (ie.OptionalExtension.OptionalVersionBlock54.Optionalidc_Config_r11 != null)
				{
					formatData.BeginIE("idc-Config-r11", IeIDC_Config_r11.GetValueText(ie.OptionalExtension.OptionalVersionBlock54.Optionalidc_Config_r11));
					IeIDC_Config_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock54.Optionalidc_Config_r11, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalExtension.OptionalVersionBlock54.OptionalpowerPrefIndicationConfig_r11 != null)
				{
					formatData.BeginIE("powerPrefIndicationConfig-r11", IePowerPrefIndicationConfig_r11.GetValueText(ie.OptionalExtension.OptionalVersionBlock54.OptionalpowerPrefIndicationConfig_r11));
					IePowerPrefIndicationConfig_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock54.OptionalpowerPrefIndicationConfig_r11, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalExtension.OptionalVersionBlock54.OptionalobtainLocationConfig_r11 != null)
				{
					formatData.BeginIE("obtainLocationConfig-r11", IeObtainLocationConfig_r11.GetValueText(ie.OptionalExtension.OptionalVersionBlock54.OptionalobtainLocationConfig_r11));
					IeObtainLocationConfig_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock54.OptionalobtainLocationConfig_r11, formatData, context);
					formatData.EndIE();
				}
			}
			IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
		}

		public static string GetValueText(this Messages.L3Eps.IeOtherConfig_r9 ie)
		{
			return string.Empty;
		}

		public static string GetName(this Messages.L3Eps.IeOtherConfig_r9 ie)
		{
			return "OtherConfig-r9";
		}
	}
}
