namespace NORRIRA.Decoder.Text.BraneNia
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.BraneNia.Tables;


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGasAdjacentScanModeControl
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeGasAdjacentScanModeControl ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalresult != null) {
				formatData.BeginIE(IeCCResultCodeIE.GetName(ie.Optionalresult), IeCCResultCodeIE.GetValueText(ie.Optionalresult));
				IeCCResultCodeIE.FormatIE(ie.Optionalresult, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionaldefSetting != null) {
				formatData.BeginIE(IeCCDefaultSetting.GetName(ie.OptionaldefSetting), IeCCDefaultSetting.GetValueText(ie.OptionaldefSetting));
				IeCCDefaultSetting.FormatIE(ie.OptionaldefSetting, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalcurrent != null) {
				formatData.BeginIE("ScanMode", IeCCGsmAdjacentScanMode.GetValueText(ie.Optionalcurrent));
				IeCCGsmAdjacentScanMode.FormatIE(ie.Optionalcurrent, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalcapabilities != null) {
				formatData.BeginIE("guidUasGasAdjacentScanModeCap", IeCCGsmAdjacentScanMode.GetValueText(ie.Optionalcapabilities));
				IeCCGsmAdjacentScanMode.FormatIE(ie.Optionalcapabilities, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionaladjacentScanChannels != null) {
				formatData.BeginIE(IeCCGsmAdjacentScanChannels.GetName(ie.OptionaladjacentScanChannels), IeCCGsmAdjacentScanChannels.GetValueText(ie.OptionaladjacentScanChannels));
				IeCCGsmAdjacentScanChannels.FormatIE(ie.OptionaladjacentScanChannels, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionaldirectScanChannels != null) {
				formatData.BeginIE(IeCCGsmDirectScanChannels.GetName(ie.OptionaldirectScanChannels), IeCCGsmDirectScanChannels.GetValueText(ie.OptionaldirectScanChannels));
				IeCCGsmDirectScanChannels.FormatIE(ie.OptionaldirectScanChannels, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeGasAdjacentScanModeControl ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeGasAdjacentScanModeControl ie)
		{
			return "GAS Adjacent Scan Mode Control";
		}
	}
}
